[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Bq40z50_SREC_Viewer.Tests;

using System;
using Xunit;

public class ExpiryDateTests
{
    [Fact]
    public void CodeLabelShowsCodeOfFirstTenCharactersOfMachineName()
    {
        Environment.SetEnvironmentVariable("computername", "ABCDEFGHIJKL");

        using (var dialog = new Expiry_Date())
        {
            dialog.Show();

            // 'A'..'J' are 41..4A hex, each less twice its index.
            Assert.Equal("Code: 41403F3E3D3C3B3A3938", dialog.CodeLabel.Text);
        }
    }
}

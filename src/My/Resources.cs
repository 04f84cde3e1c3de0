/*
 * Lazily creates one resource manager over this assembly's embedded resources and returns the
 * Expired image read through it.
 */
namespace Bq40z50_SREC_Viewer.My.Resources;

using System.Drawing;
using System.Resources;

internal static class Resources
{
    private static ResourceManager? resourceMan;

    internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("Bq40z50_SREC_Viewer.My.Resources", typeof(Resources).Assembly);

    internal static Bitmap Expired => (Bitmap)ResourceManager.GetObject("Expired");
}

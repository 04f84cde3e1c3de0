namespace Bq40z50_SREC_Viewer.My;

internal static class MyProject
{
    internal static MyForms Forms { get; } = new MyForms();

    internal sealed class MyForms
    {
        private SREC_Viewer_Form? _SREC_Viewer_Form;

        // The default instance: made on first use, and made anew once disposed.
        public SREC_Viewer_Form SREC_Viewer_Form
        {
            get
            {
                if (_SREC_Viewer_Form == null || _SREC_Viewer_Form.IsDisposed)
                {
                    _SREC_Viewer_Form = new SREC_Viewer_Form();
                }

                return _SREC_Viewer_Form;
            }
        }
    }
}

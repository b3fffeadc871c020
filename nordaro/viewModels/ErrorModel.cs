using nordaro.common;
using impl_error = nordaro.impl.Error;

namespace nordaro.viewModels
{
    /// <summary>
    /// Shows the error recorded in Core.Error. The content is fixed when the page loads.
    /// </summary>
    internal class ErrorModel : PageModel
    {
        private bool bFocusSkip;
		
        private string errorTitle;
        private string error1;
        private string error2;
        private string guide1;
        private string guide2;

        public ErrorModel()
        {
            bFocusSkip = false;
        }

        public bool FocusSkip
        {
            get { return bFocusSkip; }
            private set { SetValue(value, ref bFocusSkip); }
        }

        public string ErrorTitle
        {
            get { return errorTitle; }
            private set { SetValue(value, ref errorTitle); }
        }

        public string Error1
        {
            get { return error1; }
            private set { SetValue(value, ref error1); }
        }

        public string Error2
        {
            get { return error2; }
            private set { SetValue(value, ref error2); }
        }

        public string Guide1
        {
            get { return guide1; }
            private set { SetValue(value, ref guide1); }
        }

        public string Guide2
        {
            get { return guide2; }
            private set { SetValue(value, ref guide2); }
        }

		
        protected override void OnLoad()
        {
            FocusSkip = true;
            // The code is zero-padded to four digits, so code 7 shows as the localized ERROR word
            // plus "0007".
            ErrorTitle = TextResource.ERROR + " " + ((int)Core.Error.Code).ToString("0000");
            Error1 = Core.Error.Message1;
            Error2 = Core.Error.Message2;
            // Io errors show no guide lines; every other code shows the generic error guide.
            if (Core.Error.Code == impl_error.ErrorCode.Io) {
                Guide1 = "";
                Guide2 = "";
            }
            else {
                Guide1 = TextResource.GUIDE_ERROR_OCCURED1;
                Guide2 = TextResource.GUIDE_ERROR_OCCURED2;
            }
        }
        
    }
}

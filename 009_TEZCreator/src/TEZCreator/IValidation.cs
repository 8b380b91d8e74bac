using System.Windows.Forms;

namespace TEZCreator
{
    /// <summary>
    /// Specification for all control-derived classes which will participate actively in the
    /// user interface workflow of the packaging wizard.
    /// </summary>
    public interface IValidation
    {
        /// <summary>
        /// A reference to the main form; most derived controls will need this.
        /// </summary>
        frmMain _frmMain { get; set; }

        /// <summary>
        /// Tells UI whether to enable the forward (next) button
        /// </summary>
        bool CanGoForward { get; }

        /// <summary>
        /// Tells the UI whether to enable the back button
        /// </summary>
        bool CanGoBack { get; }

        /// <summary>
        /// What should the forward button read when the user enters this control?
        /// </summary>
        string NextButtonText { get; }

        /// <summary>
        /// Handles any bookkeeping associated with enabling / disabling buttons
        /// and telling the user which page they are on.
        /// </summary>
        void CueUiChanges();

        /// <summary>
        /// Defines what to do once the current page is left, either going forwards
        /// or backwards. returns T/F user error.
        /// </summary>
        /// <returns></returns>
        bool OnCompletion();




    }
}

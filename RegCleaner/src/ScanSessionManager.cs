/*
 * Keeps at most one ImageSplashForm in a static field. StartSession creates and shows it only when
 * none exists. StopSession closes it and clears the field, so a later start creates a fresh form.
 */
using System.Windows.Forms;
using DeepClean;


public static class ScanSessionManager
{
    #region Fields

    private static ImageSplashForm splashForm;

    #endregion

    #region Methods

    public static void StartSession()
    {
        if (splashForm == null)
        {
            splashForm = new ImageSplashForm();
            splashForm.ShowForm();
        }
    }
    public static void StopSession()
    {
        if (splashForm != null)
        {
            splashForm.CloseForm();
            splashForm = null;
        }
    }

    #endregion
}

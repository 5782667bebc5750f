namespace Garrirex.Applications.Shell.Interfaces
{
    /// <summary>
    /// The screen shown while the application starts.
    /// </summary>
    public interface ISplashScreen
    {
        void Show();

        void Hide();

        void SetStatus(string message);
    }
}

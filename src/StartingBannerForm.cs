namespace QUADATRA
{
    /// <summary>
    /// The banner shown while the program starts.
    /// </summary>
    public class StartingBannerForm : BannerForm
    {
        public StartingBannerForm()
        {
            Text = "QUADATRA";
            changeLabel("Starting QUADATRA, please wait ...");
        }
    }
}

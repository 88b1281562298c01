namespace Atomic.Api
{
    /// <summary>The update service's answer: the latest version and where to download it.</summary>
    public class UpdatesOut
    {
        public string LatestVersion { get; set; }

        public string DownloadURL { get; set; }
    }
}

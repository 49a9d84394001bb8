namespace OrangeNote.ViewModels
{
	/// <summary>
	/// The stages of an update, in order: UpdateHelper never moves a download back to
	/// UpdateAvailable by comparing with it.
	/// </summary>
	public enum UpdateStatus
	{
		Unchecked,
		Checking,
		NoUpdate,
		UpdateAvailable,
		DownloadInProgress,
		DownloadComplete
	}

	/// <summary>
	/// How much of an update happens on its own; each stage includes the ones before it. Stored as
	/// an int in the UpdateMode setting.
	/// </summary>
	public enum UpdateMode
	{
		Manual,
		CheckAutomatically,
		DownloadAutomatically,
		InstallAutomatically
	}
}

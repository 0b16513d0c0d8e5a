namespace CalleLorInstaller
{
  /// <summary>
  /// What the command line asks for: "1" install, "2" uninstall.
  /// </summary>
  public enum SetupType
  {
    Undefined,
    Install,
    Uninstall
  }

  /// <summary>
  /// The installed version against the one to install. NotPresent (0) also stands for a missing
  /// version token.
  /// </summary>
  public enum VersionStatus
  {
    NotPresent,
    Older,
    Newer,
    Current,
    Undefined
  }

  public enum ProcessStatus
  {
    NotRunning,
    Running
  }
}

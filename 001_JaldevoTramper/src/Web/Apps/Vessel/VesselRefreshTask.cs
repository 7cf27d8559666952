namespace Jaldevo.Tramper.Web.Apps.Vessel
{
  /// <summary>
  /// Represents a singleton for managing the status of vessel refresh tasks on the server.
  /// </summary>
  internal class VesselRefreshTask
  {
    /// <summary>
    /// Returns the singleton instance for managing vessel refresh task status.
    /// </summary>
    /// <returns>A single instance that holds the server-side task status.</returns>
    public static VesselRefreshTask GetInstance()
    {
      // Always returns the same object, which is created once during type initialisation, so all
      // callers share one status.
      return instance;
    }

    /// <summary>
    /// Gets or sets the current processing status.<br />
    /// </summary>
    /// <value>
    /// - "processing": The task is still processing<br />
    /// - "completed": The task has completed successfully<br />
    /// - "failed": The task has failed
    /// </value>
    public string Status { get; set; }

    /// <summary>
    /// Gets or sets an additional message - The exception message when the task fails or has not been responding.
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the database update occurred after the task is completed.
    /// In this case, additional logic can be used to change the color of the assignment plan for anchoring duration.
    /// </summary>
    public bool IsChanged { get; set; }

    /// <summary>
    /// The private constructor forces access through GetInstance, so there is only ever one
    /// instance.
    /// </summary>
    private VesselRefreshTask() { }

    /// <summary>
    /// Sets the task status to "processing".
    /// </summary>
    public void Reset()
    {
      // IsChanged is left as it was. It is overwritten only by SetCompleted.
      Status = "processing";
      Message = null;
    }

    /// <summary>
    /// Sets the task status to "completed".
    /// </summary>
    /// <param name="isChanged">A flag indicating whether the database update occurred after the task is completed.</param>
    public void SetCompleted(bool isChanged)
    {
      Status = "completed";
      // Clears any message left over from an earlier failure, so a completed task never reports
      // one.
      Message = null;
      IsChanged = isChanged;
    }

    /// <summary>
    /// Sets the task status to "failed".
    /// </summary>
    /// <param name="message">The exception message when the task fails or has not been responding.</param>
    public void SetFailed(string message)
    {
      // IsChanged keeps the value from the last completion.
      Status = "failed";
      Message = message;
    }

    /// <summary>
    /// A static readonly initialiser runs once per AppDomain, before GetInstance first returns.
    /// </summary>
    private static readonly VesselRefreshTask instance = new VesselRefreshTask();
  }
}

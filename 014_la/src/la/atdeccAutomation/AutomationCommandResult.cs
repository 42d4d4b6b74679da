namespace la.atdeccAutomation {

/// <summary>
/// How an automation command ended, with the reason when it did not succeed.
/// </summary>
public class AutomationCommandResult {
  public enum CommandResultType {
    Success,
    Error,
    Cancel
  }

  public AutomationCommandResult(CommandResultType resultType, string errorMessage) {
    this.resultType = resultType;
    this.errorMessage = errorMessage;
  }

  public CommandResultType resultType { get; }
  public string errorMessage { get; }
}

}

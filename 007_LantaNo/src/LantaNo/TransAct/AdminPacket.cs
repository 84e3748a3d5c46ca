/*
 * Fields serialized to JSON as an admin request; each starts empty rather than null.
 */
namespace LantaNo.TransAct
{
  public class AdminPacket
  {
    public string Mode { get; set; } = string.Empty;
    public string Command { get; set; } = string.Empty;
    public string Program { get; set; } = string.Empty;
    public string Username { get; set; } = string.Empty;
  }
}

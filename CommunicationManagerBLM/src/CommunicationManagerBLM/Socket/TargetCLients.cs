/*
 * Wraps a caller-supplied array of client id strings, stored as given and exposed through a
 * getter.
 */
#nullable disable
namespace CommunicationManagerBLM.Socket;

public class TargetClients
{
  private string[] _idClients;

  public string[] IdClients => this._idClients;

  public TargetClients(string[] idClients) => this._idClients = idClients;
}

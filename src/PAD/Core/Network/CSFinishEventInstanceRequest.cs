namespace PAD.Core.Network {

  /// <summary>
  /// The result of an event instance, with the fields of CSFinishInstanceRequest.
  /// </summary>
  [global::System.Serializable]
  public class CSFinishEventInstanceRequest : CSFinishInstanceRequest {
  }
}

namespace PAD.Core.Network {

  /// <summary>
  /// The result of a storehouse (XunBao) instance, with the fields of CSFinishInstanceRequest.
  /// </summary>
  [global::System.Serializable]
  public class CSFinishStorehouseInstanceRequest : CSFinishInstanceRequest {
  }
}

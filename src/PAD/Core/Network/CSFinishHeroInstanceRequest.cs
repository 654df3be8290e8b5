namespace PAD.Core.Network {

  /// <summary>
  /// The result of a hero (Fuben) instance; InstanceId is the hero instance fought, with the fields of CSFinishInstanceRequest.
  /// </summary>
  [global::System.Serializable]
  public class CSFinishHeroInstanceRequest : CSFinishInstanceRequest {
  }
}

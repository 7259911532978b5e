// Stand-in for the Realistic Car Controller store asset's car.
public class RCCCarControllerV2 : UnityEngine.MonoBehaviour { }

using UnityEngine;

public class AccDecControl : MonoBehaviour
{
    public static RCCCarControllerV2 nowCarController;
    /// <summary>
    /// Reads nowCarController unchecked, so it must be assigned before any access.
    /// </summary>
    public static Rigidbody norCarRigidbody { get { if (nowCarController.GetComponent<Rigidbody>()) { return nowCarController.GetComponent<Rigidbody>(); }else { return null; }  } }

    public static bool isAcc = false;
    
	// Use this for initialization
	void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
	}
}

using UnityEngine;

public class AccTwoSideCheckItem : MonoBehaviour
{

    public enum CheckType
    {
        ACC,
        DEC
    }

    public CheckType accType;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    void OnTriggerEnter(Collider other)
    {
        if(other)
        {
            if(other.tag == "Player")
            {
                // Only colliders tagged Player change the shared flag; the zone entered last
                // decides it.
                AccDecControl.isAcc = accType == CheckType.ACC;
            }
        }
    }
}

/*
 * Drives one level button. It shows either a lock overlay or the earned stars, based on its
 * fields. When clicked while unlocked, it stores its level as the current level and loads the
 * in-game scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class _LevelIcon : MonoBehaviour
{
    public Text levelText;
    public Image lockImage;
    public Image[] stars;

    public int level;
    public int starCount;
    public bool islock;
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    public void setLock()
    {
        islock = true;
        lockImage.gameObject.SetActive(true);
        levelText.text = "" + level;
    }

    public void setUnlock()
    {
        islock = false;
        lockImage.gameObject.SetActive(false);
        levelText.text = ""+level;

        // Enables the first starCount star images and disables the rest; with 5 stars and
        // starCount 2, stars 0 and 1 show.
        for (int i = 0; i < stars.Length ; i++)
        {
            if(i < starCount)
            {
                stars[i].enabled = true;
            }
            else
            {
                stars[i].enabled = false;
            }
        }
    }

    public void OnClick()
    {
        MasterAudio.PlaySound("Menu_Click01");
        // The click sound plays even on a locked icon.
        if (!islock)
        {
            Main.Sington().GetUserData().nowlevel = level;
            Loading.LoadScene("ingame","Loading");
        }
    }
}

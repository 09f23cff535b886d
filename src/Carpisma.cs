/*
 * Keeps a player score in a static int that is saved under the PlayerPrefs key "puan", shows it in
 * a Text every frame and quits on Escape. Entering a trigger tagged Görev1 to Görev6 shows the
 * matching panel, and three public methods reload the demo scene while adding a fixed reward.
 */
using UnityEngine;
using UnityEngine.UI;

public class Carpisma : MonoBehaviour
{
    public GameObject Panel1;
    public GameObject Panel2;
    public GameObject Panel3;
    public GameObject Panel4;
    public GameObject Panel5;
    public GameObject Panel6;


    public Text DisplayScore;

    /// <summary>
    /// Static, so every instance shares it and it survives scene loads; Start still overwrites it
    /// with the saved value.
    /// </summary>
    public static int puan = 0;

    void Start()
    {
        // GetInt returns 0 when no "puan" key has been saved yet.
        puan = PlayerPrefs.GetInt("puan");
    }

    void Update()
    {
        DisplayScore.text = string.Empty + puan;
        PlayerPrefs.SetInt("puan", puan);

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

    }
    void OnTriggerEnter(Collider col)
    {
       // Tags with no matching case are ignored.
       switch (col.tag)
       {
            case "Görev1":
                Panel1.gameObject.SetActive(true);
                break;
            case "Görev2":
                Panel2.gameObject.SetActive(true);
                break;
            case "Görev3":
                Panel3.gameObject.SetActive(true);
                break;
            case "Görev4":
                Panel4.gameObject.SetActive(true);
                break;
            case "Görev5":
                Panel5.gameObject.SetActive(true);
                break;
            case "Görev6":
                Panel6.gameObject.SetActive(true);
                break;
       }
    }

     public void Navcity()
  {     
        Application.LoadLevel("RCCDemo Scene (With UI)");
        // Example: a score of 500 becomes 1750 and is saved at once, so Start in the loaded scene
        // reads 1750.
        puan += 1250;
        PlayerPrefs.SetInt("puan", puan);
    }
     public void HarwCity()
  {     
        Application.LoadLevel("RCCDemo Scene (With UI)");
        puan += 1450;
        PlayerPrefs.SetInt("puan", puan);
    }
    public void SetaCity()
  {     
         Application.LoadLevel("RCCDemo Scene (With UI)");
        puan += 1980;
        PlayerPrefs.SetInt("puan", puan);
    }
}

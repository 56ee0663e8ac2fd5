/*
 * Runs when the level-complete panel is enabled: shows an ad if an AdManager is present, records
 * the active scene as completed in PlayerPrefs, and hides the Shoot object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SS_LevelComplete : MonoBehaviour
{
    private SS_GameManager gameManager;
    [SerializeField] private Text TotalShots;
    [SerializeField] private Text ShotsFired;
    private int ThisLevelScore;
    private string ThisLevelName;
    private void OnEnable()
    {
        if (FindObjectOfType<AdManager>())
        {
            FindObjectOfType<AdManager>().ShowAd("");
        }
        gameManager = FindObjectOfType<SS_GameManager>();
        
        // Stores 1 under the scene's own name as the key, so completion of each level persists
        // between sessions.
        PlayerPrefs.SetInt(SceneManager.GetActiveScene().name, 1);
        Debug.Log(SceneManager.GetActiveScene().name + PlayerPrefs.GetInt(SceneManager.GetActiveScene().name));
        // GameObject.Find returns only active objects, so once Shoot is hidden, later enables skip
        // this step.
        if(GameObject.Find("Shoot"))
        {
            GameObject.Find("Shoot").SetActive(false);
        }
    }
    void Start()
    {
       
    }

 
    public void Stickman2Link()
    {
        Application.OpenURL("https://store.example/apps/details?id=com.example.sequelgame");
    }
    
    void Update()
    {
        
    }
}

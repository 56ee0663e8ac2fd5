/*
 * Switches between the main menu, level selection, loading, exit-prompt and privacy panels by
 * toggling their active state. Awake sets the starting layout, then Start may jump straight to
 * level selection when the saved menuStatus flag is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SS_MainMenu : MonoBehaviour
{
    [SerializeField] private GameObject MenuUI;
    [SerializeField] private GameObject LevelSelectionUI;
    [SerializeField] private GameObject LoadingUi;
    [SerializeField] private GameObject ExitUi;
    [SerializeField] private GameObject privpol;


    void Start()
    {
        if(PlayerPrefs.GetInt("menuStatus")==1)
        {
            // The flag is cleared at once, so it applies to a single load and later visits open on
            // the main panel unless it is set again.
            PlayerPrefs.SetInt("menuStatus", 0);
            MenuUI.SetActive(false);
            LevelSelectionUI.SetActive(true);
        }
    }

    void Update()
    {
        // Escape opens the exit prompt only while the main menu panel is showing; on other panels
        // it does nothing.
        if(Input.GetKeyDown(KeyCode.Escape) && MenuUI.activeSelf)
        {
            ExitUi.SetActive(true);
            MenuUI.SetActive(false);
        }
    }

    public void OpenLinks()
    {
    }
    private void Awake()
    {
        MenuUI.SetActive(true);
        LevelSelectionUI.SetActive(false);
        LoadingUi.SetActive(false);
        ExitUi.SetActive(false);
        privpol.SetActive(true);
    }

    public void PlayButton()
    {
        MenuUI.SetActive(false);
        LevelSelectionUI.SetActive(true);
    }

    public void LevelSelectionBackButton()
    {
        MenuUI.SetActive(true);
        LevelSelectionUI.SetActive(false);
    }

   
    public void ExitButton()
    {
        ExitUi.SetActive(true);
        MenuUI.SetActive(false);
    }
    public void ExitNo()
    {
        ExitUi.SetActive(false);
        MenuUI.SetActive(true);
    }

    public void ExitYes()
    {
        // Application.Quit has no effect when running inside the Unity editor.
        Application.Quit();
    }
    public void pp()
    {
        Application.OpenURL("https://privacy.example/");
    }
    

}

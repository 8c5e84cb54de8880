/*
 * Toggles the parti object on and off and loads the character_select scene, which must be in the
 * build settings for LoadScene to find it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu : MonoBehaviour
{
    public string scene;
    
    public GameObject parti;

    
    void Start()
    {   
    }

   
    void Update()
    {
    }
    public void particula()
    {
        parti.SetActive(false);
    }
    public void partiActive()
    {
        parti.SetActive(true);
    }

    public void Scene_character()
    {
        SceneManager.LoadScene("character_select");
    }
}

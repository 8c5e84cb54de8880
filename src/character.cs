/*
 * Drives a character select screen. Start instantiates every prefab under Resources/Prefab as a
 * hidden child of the object named character_List and shows the one at index. Next and Previous
 * hide that character, step index with wraparound and show the new one. Each frame, Update runs
 * the panel method for index 0, 1 or 2, which switches the image sets, buttons and models and
 * moves three bars toward that character's fixed stats. The clean methods zero one character's
 * bars so that they fill again from 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class character : MonoBehaviour
{
    /// <summary>
    /// Filled by Start in the order Resources.LoadAll returns the prefabs; index picks the one
    /// shown.
    /// </summary>
    public List<GameObject> characterList;
    public int index;
    int conta;

    public GameObject butoncr7;
    public GameObject butonalex;
    public GameObject butonmessi;

    /// <summary>
    /// Bars and numbers for index 0; LoadingBar4-6 belong to index 1 and LoadingBar7-9 to index 2.
    /// </summary>
    public Transform LoadingBar;
    public Transform LoadingBar2;
    public Transform LoadingBar3;
    public Transform TextIndicator;
    public Transform TextIndicator2;
    public Transform TextIndicator3;

    /// <summary>
    /// imagen1-9 show only for index 1; imagen10-18 show for indexes 0 and 2.
    /// </summary>
    public GameObject imagen1;
    public GameObject imagen2;
    public GameObject imagen3;
    public GameObject imagen4;
    public GameObject imagen5;
    public GameObject imagen6;
    public GameObject imagen7;
    public GameObject imagen8;
    public GameObject imagen9;

    public Transform LoadingBar4;
    public Transform LoadingBar5;
    public Transform LoadingBar6;
    public Transform TextIndicator4;
    public Transform TextIndicator5;
    public Transform TextIndicator6;

    public GameObject imagen10;
    public GameObject imagen11;
    public GameObject imagen12;
    public GameObject imagen13;
    public GameObject imagen14;
    public GameObject imagen15;
    public GameObject imagen16;
    public GameObject imagen17;
    public GameObject imagen18;

    public Transform LoadingBar7;
    public Transform LoadingBar8;
    public Transform LoadingBar9;
    public Transform TextIndicator7;
    public Transform TextIndicator8;
    public Transform TextIndicator9;
    public GameObject rony;
    public GameObject kim;
    public GameObject andre;

    /// <summary>
    /// Units per second at which every bar fills.
    /// </summary>
    [SerializeField]
    private float speed;

    /// <summary>
    /// Current bar values, three per character, each rising from 0 toward its matching points
    /// value.
    /// </summary>
    float currentAmount;
    float currentAmount2;
    float currentAmount3;
    float currentAmount4;
    float currentAmount5;
    float currentAmount6;
    float currentAmount7;
    float currentAmount8;
    float currentAmount9;
            

    /// <summary>
    /// Target stats on a 0-100 scale, three per character: points to points3 for index 0, points4
    /// to points6 for index 1, and points7 to points9 for index 2.
    /// </summary>
    float points = 84;
    float points2 = 90;
    float points3 = 89;

    float points4 = 81;
    float points5 = 89;
    float points6 = 90;

    float points7 = 85;
    float points8 = 91;
    float points9 = 89;


    void Start()
    {

        // If the folder holds no GameObjects, LoadAll returns an empty array and nothing is added
        // to characterList.
        GameObject[] allObject = Resources.LoadAll<GameObject>("Prefab");

        foreach (GameObject character in allObject)
        {
            GameObject charobj = Instantiate(character);
            // GameObject.Find only finds an active object, so an active character_List must exist
            // in the scene or reading its transform fails.
            charobj.transform.SetParent(GameObject.Find("character_List").transform);
            characterList.Add(charobj);
            // Each clone is hidden as it is added, so only the one at index shows after the loop.
            charobj.SetActive(false);
            
        }
        // Once every character is in the list, the one at index shows, so index must be less than
        // the number of prefabs.
        characterList[index].SetActive(true);
        print("contaaaaaaaa :" + conta);
    }

    /// <summary>
    /// Hides the current character, moves index forward and wraps from the last back to 0; with
    /// three characters, 2 goes to 0. The bars keep their values, so switching back does not replay
    /// them unless a clean method was called.
    /// </summary>
    public void Next()
    {
        characterList[index].SetActive(false);
        if (index == characterList.Count - 1)
        {
            index = 0;
            if (index == 0)
            {
                cr7();
            }

        }
        else
        {
            index++;
            if (index == 1)
            {
                alex();
            }
            if (index == 2)
            {
                messi();
            }
        }
        characterList[index].SetActive(true);
    }

    /// <summary>
    /// Hides the current character, steps index back and shows the new one.
    /// </summary>
    public void Previous()
    {
        characterList[index].SetActive(false);
        if (index == 0)
        {
            // Moving back from 0 goes to the last index, whose panel is messi().
            index = characterList.Count - 1;
            if (index == 2)
            {
                messi();
            }
        }
        else
        {
            index--;
            if (index == 1)
            {
                alex();
            }
            if (index == 2)
            {
                messi();
            }
        }
        characterList[index].SetActive(true);
    }

    /// <summary>
    /// Keeps the panel of the shown character current and animates its bars; an index above 2 runs
    /// no panel method.
    /// </summary>
    void Update()
    {

        if (index == 0)
        {
            cr7();
        }

        if (index == 1)
        {
            alex();
        }

        if(index == 2)
        {
            messi();
        }
    }

    /// <summary>
    /// Panel for index 0: shows imagen10-18, butoncr7 and rony, and hides the rest.
    /// </summary>
    void cr7()
    {
        imagen1.SetActive(false);
        imagen2.SetActive(false);
        imagen3.SetActive(false);
        imagen4.SetActive(false);
        imagen5.SetActive(false);
        imagen6.SetActive(false);
        imagen7.SetActive(false);
        imagen8.SetActive(false);
        imagen9.SetActive(false);

        imagen10.SetActive(true);
        imagen11.SetActive(true);
        imagen12.SetActive(true);
        imagen13.SetActive(true);
        imagen14.SetActive(true);
        imagen15.SetActive(true);
        imagen16.SetActive(true);
        imagen17.SetActive(true);
        imagen18.SetActive(true);

        butoncr7.SetActive(true);
        butonalex.SetActive(false);
        butonmessi.SetActive(false);

        rony.SetActive(true);
        kim.SetActive(false);
        andre.SetActive(false);
    
        
        // Each bar rises by speed * Time.deltaTime per frame until it reaches its stat, and its
        // text only changes while rising. With speed 30, the first bar reads 60 and fills 0.6
        // after 2 seconds; the last step can pass 84, say from 83.9 to 84.4, and the text still
        // shows 84.
        if (currentAmount < points)
        {
            currentAmount += speed * Time.deltaTime;
            TextIndicator.GetComponent<Text>().text = ((int)currentAmount).ToString();
            
        }
        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;

        if (currentAmount2 < points2)
        {
            currentAmount2 += speed * Time.deltaTime;
            TextIndicator2.GetComponent<Text>().text = ((int)currentAmount2).ToString();
        }
        LoadingBar2.GetComponent<Image>().fillAmount = currentAmount2 / 100;

        if (currentAmount3 < points3)
        {
            currentAmount3 += speed * Time.deltaTime;
            TextIndicator3.GetComponent<Text>().text = ((int)currentAmount3).ToString();
        }
        LoadingBar3.GetComponent<Image>().fillAmount = currentAmount3 / 100;


    }

    /// <summary>
    /// Panel for index 1: shows imagen1-9, butonalex and kim, and fills its bars toward 81, 89 and
    /// 90.
    /// </summary>
    void alex()
    {
        imagen1.SetActive(true);
        imagen2.SetActive(true);
        imagen3.SetActive(true);
        imagen4.SetActive(true);
        imagen5.SetActive(true);
        imagen6.SetActive(true);
        imagen7.SetActive(true);
        imagen8.SetActive(true);
        imagen9.SetActive(true);

        imagen10.SetActive(false);
        imagen11.SetActive(false);
        imagen12.SetActive(false);
        imagen13.SetActive(false);
        imagen14.SetActive(false);
        imagen15.SetActive(false);
        imagen16.SetActive(false);
        imagen17.SetActive(false);
        imagen18.SetActive(false);

        kim.SetActive(true);
        andre.SetActive(false);
        rony.SetActive(false);

        butoncr7.SetActive(false);
        butonalex.SetActive(true);
        butonmessi.SetActive(false);

        if (currentAmount4 < points4)
        {
            currentAmount4 += speed * Time.deltaTime;
            TextIndicator4.GetComponent<Text>().text = ((int)currentAmount4).ToString();

        }
        LoadingBar4.GetComponent<Image>().fillAmount = currentAmount4 / 100;

        if (currentAmount5 < points5)
        {
            currentAmount5 += speed * Time.deltaTime;
            TextIndicator5.GetComponent<Text>().text = ((int)currentAmount5).ToString();

        }
        LoadingBar5.GetComponent<Image>().fillAmount = currentAmount5 / 100;

        if (currentAmount6 < points6)
        {
            currentAmount6 += speed * Time.deltaTime;
            TextIndicator6.GetComponent<Text>().text = ((int)currentAmount6).ToString();

        }
        LoadingBar6.GetComponent<Image>().fillAmount = currentAmount6 / 100;




    }

    /// <summary>
    /// Panel for index 2: shows the same image set as index 0, with butonmessi and andre, and fills
    /// its bars toward 85, 91 and 89.
    /// </summary>
    void messi()
    {
        imagen1.SetActive(false);
        imagen2.SetActive(false);
        imagen3.SetActive(false);
        imagen4.SetActive(false);
        imagen5.SetActive(false);
        imagen6.SetActive(false);
        imagen7.SetActive(false);
        imagen8.SetActive(false);
        imagen9.SetActive(false);

        imagen10.SetActive(true);
        imagen11.SetActive(true);
        imagen12.SetActive(true);
        imagen13.SetActive(true);
        imagen14.SetActive(true);
        imagen15.SetActive(true);
        imagen16.SetActive(true);
        imagen17.SetActive(true);
        imagen18.SetActive(true);

        andre.SetActive(true);
        kim.SetActive(false);
        rony.SetActive(false);

        butoncr7.SetActive(false);
        butonalex.SetActive(false);
        butonmessi.SetActive(true);


        if (currentAmount7 < points7)
        {
            currentAmount7 += speed * Time.deltaTime;
            TextIndicator7.GetComponent<Text>().text = ((int)currentAmount7).ToString();

        }
        LoadingBar7.GetComponent<Image>().fillAmount = currentAmount7 / 100;

        if (currentAmount8 < points8)
        {
            currentAmount8 += speed * Time.deltaTime;
            TextIndicator8.GetComponent<Text>().text = ((int)currentAmount8).ToString();

        }
        LoadingBar8.GetComponent<Image>().fillAmount = currentAmount8 / 100;

        if (currentAmount9 < points9)
        {
            currentAmount9 += speed * Time.deltaTime;
            TextIndicator9.GetComponent<Text>().text = ((int)currentAmount9).ToString();
        }
        LoadingBar9.GetComponent<Image>().fillAmount = currentAmount9 / 100;
    }

    /// <summary>
    /// Empties index 0's bars and clears their numbers; while index 0 is shown, Update starts
    /// filling them again on the next frame.
    /// </summary>
    public void cleancr7()
    {
        currentAmount = 0;
        currentAmount2 = 0;
        currentAmount3 = 0;

        TextIndicator.GetComponent<Text>().text = string.Empty;
        TextIndicator2.GetComponent<Text>().text = string.Empty;
        TextIndicator3.GetComponent<Text>().text = string.Empty;

        LoadingBar.GetComponent<Image>().fillAmount = 0;
        LoadingBar2.GetComponent<Image>().fillAmount = 0;
        LoadingBar3.GetComponent<Image>().fillAmount = 0;
    }

    /// <summary>
    /// Same reset for index 1's bars.
    /// </summary>
    public void cleanalex()
    {
        currentAmount4 = 0;
        currentAmount5 = 0;
        currentAmount6 = 0;

        TextIndicator4.GetComponent<Text>().text = string.Empty;
        TextIndicator5.GetComponent<Text>().text = string.Empty;
        TextIndicator6.GetComponent<Text>().text = string.Empty;

        LoadingBar4.GetComponent<Image>().fillAmount = 0;
        LoadingBar5.GetComponent<Image>().fillAmount = 0;
        LoadingBar6.GetComponent<Image>().fillAmount = 0;
    }

    /// <summary>
    /// Same reset for index 2's bars.
    /// </summary>
    public void cleanmessi()
    {
        currentAmount7 = 0;
        currentAmount8 = 0;
        currentAmount9 = 0;

        TextIndicator7.GetComponent<Text>().text = string.Empty;
        TextIndicator8.GetComponent<Text>().text = string.Empty;
        TextIndicator9.GetComponent<Text>().text = string.Empty;

        LoadingBar7.GetComponent<Image>().fillAmount = 0;
        LoadingBar8.GetComponent<Image>().fillAmount = 0;
        LoadingBar9.GetComponent<Image>().fillAmount = 0;
    }
}

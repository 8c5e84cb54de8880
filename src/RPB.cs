/*
 * Each frame raises currentAmount by speed per second until it reaches points, shows its whole
 * part, and fills the bar to currentAmount / 100, so 84 fills 0.84.
 */
using UnityEngine;
using UnityEngine.UI;

public class RPB : MonoBehaviour
{
    public Transform LoadingBar;
    public Transform TextIndicator;
    [SerializeField]
    private float currentAmount;
    [SerializeField]
    private float speed;
   
    [SerializeField]
    public float points;

    void Update()
    {
        if (currentAmount < points)
        {
            currentAmount += speed * Time.deltaTime;
            TextIndicator.GetComponent<Text>().text = ((int)currentAmount).ToString();
        }
        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
        
    }
}

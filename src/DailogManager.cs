using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class DailogManager : MonoBehaviour
{
    public TextMeshProUGUI textDisplay;
    public string[] sentences;
    /// <summary>
    /// Never assigned, so it stays 0 and only sentences[0] is typed.
    /// </summary>
    private int index;
    public float typingSpeed;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(type());    
    }

    // Update is called once per frame
    void Update()
    {
        if(textDisplay.text == sentences[index])
        {
          
        }
    }

    IEnumerator type()
    {
        // Throws unless sentences holds at least one entry.
        foreach (char letter in sentences[index].ToCharArray())
        {
            // Types one letter at a time onto what the box holds; textshowing stops any typing
            // and empties it first.
            textDisplay.text += letter;
            yield return new WaitForSeconds(typingSpeed);
        }
    }
    public void textshowing()
    {
        StopAllCoroutines();
        textDisplay.text = "";
        StartCoroutine(type());
    }

}

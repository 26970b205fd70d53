/*
 * Holds the static sound that other triggers play through PlaySFX, and hides monobjet for twenty
 * seconds at startup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UImanagement : MonoBehaviour
{
    public static AudioClip SFX;
    static AudioSource source;

    bool enter; 
    public GameObject monobjet;
    IEnumerator HideTimer()
    {
        
        enter = true;
        monobjet.SetActive(false);
        yield return new WaitForSeconds(20f);
        Debug.Log("Your enter Coroutine at" + Time.time);
        monobjet.SetActive(true);
        


    }

    private void Start()
    {
        source = GetComponent<AudioSource>();
        SFX = Resources.Load<AudioClip>("Ding Sound Effect");
    }
    /// <summary>
    /// This uses the static source that Start assigns, so it works only after Start has run.
    /// </summary>
    public static void  PlaySFX()
    {
        source.PlayOneShot(SFX);
    }

    private void Update()
    {
        // HideTimer sets enter, so the coroutine starts once and monobjet is not hidden again
        // after it reappears.
        if (!enter)
        {
            StartCoroutine(HideTimer());
        }
            
    }
   
    


}

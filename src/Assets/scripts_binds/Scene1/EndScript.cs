/*
 * When an object tagged BulettinVOTED enters this trigger, this plays the shared sound and shows
 * the final UI. Five seconds later it reloads the active scene, which restarts the round.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndScript : MonoBehaviour
{
    public GameObject uiFINAL;
    bool ended;
    
    IEnumerator LoadENDGAME()
    {
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    private void Awake()
    {
        uiFINAL.SetActive(false);
    }
    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "BulettinVOTED")
        {
            Debug.Log("END GAME! ");
            // Because ended stays set, later voted bulletins only log, so the reload coroutine
            // starts once.
            if (!ended)
            {
                ended = true;
                UImanagement.PlaySFX();
                uiFINAL.SetActive(true);
                StartCoroutine(LoadENDGAME());
            }
            
        }
    }
}

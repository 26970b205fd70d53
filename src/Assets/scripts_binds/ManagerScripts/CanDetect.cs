/*
 * Turns on the assigned next object whenever any collider enters this trigger.
 */
using UnityEngine;

public class CanDetect : MonoBehaviour
{
    public GameObject next;
    
    private void Start()
    {
    }
    private void OnTriggerEnter()
    {
        next.SetActive(true);
    }
}

/*
 * Each trigger entry spawns a bulletin at a fixed spot turned 180 degrees, hides a UI object and
 * plays the shared sound.
 */
using UnityEngine;

public class CreateVote2 : MonoBehaviour
{
    Vector3 pos = new Vector3(-2.08f,1.7f,-3.343f);
    Vector3 pos2 = new Vector3(-2.794f,0.6326f,  -9.859f);
    bool nextPlaced;

    public GameObject uiTodelete;
    public GameObject bulletin;
    public GameObject NextPoint;


    private void OnTriggerEnter()
    {
        Instantiate(bulletin, pos, Quaternion.Euler(new Vector3(0, 180, 0)));
        Debug.Log("ENCRE! ");
        uiTodelete.SetActive(false);
        UImanagement.PlaySFX();
        // nextPlaced lets only the first entry spawn the next point, while the bulletin still
        // spawns every time.
        if (!nextPlaced)
        {
            nextPlaced = true;
            Instantiate(NextPoint, pos2, Quaternion.identity);
           
        }
    }
}

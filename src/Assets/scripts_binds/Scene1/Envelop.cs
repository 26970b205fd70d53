/*
 * When a pen-tagged collider enters, this plays the shared sound and spawns the voted bulletin and
 * the next point at fixed positions. It then removes the first EncreTP_Point object and destroys
 * itself.
 */
using UnityEngine;

public class Envelop : MonoBehaviour
{

    Vector3 pos = new Vector3(-2.85f, 1.6f, -9.343f);
    Vector3 pos2 = new Vector3(-0.255f, 0.6323f, -6.699f);
    public GameObject BulletinVOTED;
    public GameObject NextPoint;
    
    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "pen")
        {
            UImanagement.PlaySFX();
            Instantiate(BulletinVOTED, pos, Quaternion.Euler(new Vector3(0, 180, 0)));
            Debug.Log("VOTED!!! ");
            Instantiate(NextPoint, pos2, Quaternion.identity);
            Destroy(GameObject.FindWithTag("EncreTP_Point"));
            Destroy(this.gameObject);
        }
    }
}

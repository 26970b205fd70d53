/*
 * The first pen-tagged collider to enter plays this object's own clip and spawns a signature
 * prefab rotated 90 degrees about X, plus the next point. It then swaps the current UI for uiNEXT.
 */
using UnityEngine;

public class sign : MonoBehaviour
{
    public GameObject uiTodelete;
    public GameObject uiNEXT;

    Vector3 pos = new Vector3(-0.658f, 1.4654f, -3.367f);
    Vector3 pos2 = new Vector3(-2.1f, 0.608f, -3.917f);
    public GameObject MyprefabObject;
    public GameObject NextPoint;

    public AudioClip SFX;
    AudioSource source;
    bool signed;

    /// <summary>
    /// This needs an AudioSource on this object, and uiNEXT stays hidden until signing.
    /// </summary>
    private void Awake()
    {
        uiNEXT.SetActive(false);
        source = GetComponent<AudioSource>();
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "pen" && !signed)
        {
            signed = true;
            source.PlayOneShot(SFX);
            Instantiate(MyprefabObject, pos, Quaternion.Euler(new Vector3(90, 0, 0)));
            Debug.Log("SIGNED!!! ");
            uiTodelete.SetActive(false);
            uiNEXT.SetActive(true);
            Instantiate(NextPoint, pos2, Quaternion.identity);
            
            
        }
    }
   
}

using UnityEngine;

public class santabewegung : MonoBehaviour {
    private Vector3 offset;
    public GameObject kugel;
    // Use this for initialization
    void Start () {
        // The offset is taken once, so the object keeps its starting position relative to kugel.
        offset = transform.position - kugel.transform.position;
    }
	
	// Update is called once per frame
	void Update () {
        // While anleitung is false the object stays put, and the offset is kept.
        if (NewBehaviourScript.anleitung == true)
        {
            transform.position = kugel.transform.position + offset;
        }
	}
}

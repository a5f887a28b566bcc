/*
 * getit plays a sound, sets NewBehaviourScript.anleitung and reloads the current scene, so Start
 * methods such as Spawn's see the flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class powbutt : MonoBehaviour {
    public AudioSource qieck;
    public Button getitb;
    public void getit()
    {
        qieck.Play();
        NewBehaviourScript.anleitung = true;
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

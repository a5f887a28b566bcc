/*
 * Spawns enemies on a repeating timer. Start schedules Spawnn every half second, after a
 * half-second delay, but only if NewBehaviourScript.anleitung is already true when Start runs.
 * Each call picks one of three prefabs and one spawn point at random.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Spawn : MonoBehaviour
{

    GameObject enemy;
    public GameObject enemy2;
    public GameObject enemy3;
    public GameObject enemy1;
    float zufall;
    public Transform[] spawnPoints;


    public float spawnTime = 0.1f;


    // Use this for initialization
    void Start()
    {
        if (NewBehaviourScript.anleitung == true)
        {
            InvokeRepeating("Spawnn", 0.5f, 0.5f);
        }
    }


    void Spawnn()
    {
        // Integer Random.Range excludes its upper bound, so zufall is 1, 2 or 3 and exactly one
        // branch below assigns enemy.
        zufall = Random.Range(1, 4);
        if (zufall == 1)
        {
            enemy = enemy1;
        }
        if(zufall == 2)
        {
            enemy = enemy2;
        }
        if (zufall == 3)
        {
            enemy = enemy3;
        }

        // spawnPoints needs at least one entry; with four points the index is 0 to 3.
        int spawnPointIndex = Random.Range(0, spawnPoints.Length);
        Instantiate(enemy, spawnPoints[spawnPointIndex].position, spawnPoints[spawnPointIndex].rotation);


    }


    // Update is called once per frame
    void Update()
    {

    }

}

using UnityEngine;

public class SpawnerHit2 : MonoBehaviour
{
    public Transform[] SpawnPoints;

    public GameObject rounddebris;
    public float spawnTime = 1.5f;

    // Use this for initialization
    void Start()
    {
        InvokeRepeating("Spawn", spawnTime, spawnTime);
    }

    void Spawn()
    {
        
        // Spawns every spawnTime while GJScore is exactly 2, the value that shows the banner.
        if (GJScore.scoreValue == 2)
        {
            int SpawnIndex = Random.Range(0, SpawnPoints.Length);
            Instantiate(rounddebris, SpawnPoints[SpawnIndex].position, SpawnPoints[SpawnIndex].rotation);
        }

    }
}

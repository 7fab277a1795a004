using UnityEngine;

public class SpawnerHit : MonoBehaviour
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

        // Spawns every spawnTime while HitScore is 1. GameOver sets it to 0.
        if (HitScore.scoreValue == 1)
        {
            int SpawnIndex = Random.Range(0, SpawnPoints.Length);
            Instantiate(rounddebris, SpawnPoints[SpawnIndex].position, SpawnPoints[SpawnIndex].rotation);
        }
    }
}

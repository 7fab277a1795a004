/*
 * Spawns rounddebris at a random spawn point while the Blocks2timess flag is 1.
 */
using UnityEngine;

public class SpawnerBlocks2 : MonoBehaviour
{
    public Transform[] SpawnPoints;

    public GameObject rounddebris;
    public float spawnTime = 1.5f;

    // Use this for initialization
    void Start ()
    {
        InvokeRepeating("Spawn", spawnTime, spawnTime);
	}

    void Update()
    {
        // This check runs every frame, so at 60 fps about 60 objects spawn per second until
        // B2TrigL sets the flag back to 0.
        if(Blocks2timess.scoreValue == 1)
        {
            int SpawnIndex = Random.Range(0, SpawnPoints.Length);
            Instantiate(rounddebris, SpawnPoints[SpawnIndex].position, SpawnPoints[SpawnIndex].rotation);
        }
       
    }
}

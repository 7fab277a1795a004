using UnityEngine;

public class SpawnerHit3 : MonoBehaviour
{
    public Transform[] SpawnPoints;

    public GameObject rounddebris; //EXCELLENT
    public float spawnTime = 1.5f;

    // Use this for initialization
    void Start()
    {
        InvokeRepeating("Spawn", spawnTime, spawnTime);
    }

    void Spawn()
    {

        // Spawns every spawnTime while ExcellentScore is exactly 3. ExceTOTwo ends this by setting
        // it to 2.
        if (ExcellentScore.scoreValue == 3)
        {
            int SpawnIndex = Random.Range(0, SpawnPoints.Length);
            Instantiate(rounddebris, SpawnPoints[SpawnIndex].position, SpawnPoints[SpawnIndex].rotation);
        }
    }
}

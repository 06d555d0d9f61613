/*
 * A Player-tagged collision stores the current time scale in oldTimeScale, sets time to zero and
 * shows the panel; other collisions are ignored.
 */
using UnityEngine;

public class GameOverManager : MonoBehaviour
{
    public GameObject SecondLifePanel;
    public float oldTimeScale;

    void OnCollisionEnter(Collision collision)
    {
        if(collision.gameObject.CompareTag("Player"))
        {
            oldTimeScale = Time.timeScale;
            Time.timeScale = 0;
            SecondLifePanel.SetActive(true);
        }
    }
}

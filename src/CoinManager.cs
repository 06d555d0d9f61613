/*
 * Spins the coin each frame and, when the player touches it, removes the coin and adds one to the
 * saved balance.
 */
using UnityEngine;

public class CoinManager : MonoBehaviour
{
    void LateUpdate()
    {
        transform.Rotate(new Vector3(0f, 4f, 0f));
    }

    void OnCollisionEnter(Collision collision)        
    {
        if(collision.gameObject.CompareTag("Player"))
        {
            Destroy(transform.gameObject);
            PlayerPrefs.SetInt("balance", PlayerPrefs.GetInt("balance") + 1);
        }
    }
}

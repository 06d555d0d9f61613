/*
 * NewRound reactivates every child of this object's transform, such as hidden cubes.
 */
using UnityEngine;

public class CubesManager : MonoBehaviour
{
    public GameObject player;

    public void NewRound()
    {
        foreach (Transform cube in transform)
            cube.gameObject.SetActive(true);
    }
}

/*
 * Sets isSee true when a "Player"-tagged collider enters this trigger and false when one leaves;
 * other tags change nothing.
 */
using UnityEngine;

public class EnemyVision : MonoBehaviour
{
    public bool isSee;

    private void OnTriggerEnter(Collider col)
    {
        if (col.tag == "Player")
        {
            isSee = true;
        }
    }

    private void OnTriggerExit(Collider col)
    {
        if (col.tag == "Player")
        {
            isSee = false;
        }
    }
}

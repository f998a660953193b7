/*
 * Puts the object back to the pose it had at Start each time the animator's first layer completes
 * another loop.
 */
using UnityEngine;

public class ResetPosition : MonoBehaviour
{
    public Vector3 startPosition;
    public Quaternion startRotation;
    public Animator animator;
    private int lastCompleteCycle;

    void Start()
    {
        startPosition = transform.position;
        startRotation = transform.rotation;
        animator = GetComponent<Animator>();
        lastCompleteCycle = 0;
    }

    void Update()
    {
        AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
        // Truncating normalizedTime counts completed loops: 2.3 gives 2. The reset runs once, when
        // the count rises from 1 to 2.
        int currentCycle = (int)stateInfo.normalizedTime;
        if (currentCycle > lastCompleteCycle)
        {
            transform.position = startPosition;
            transform.rotation = startRotation;
            lastCompleteCycle = currentCycle;
        }
    }
}

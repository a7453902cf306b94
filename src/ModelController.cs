/*
 * Animates this object's Animator from the shared Variables.StageID, which is read every frame.
 * Stages 1 to 6 each switch one movement flag on, stage 7 switches the last one off, and stage 0
 * resets the Animator.
 */
using UnityEngine;

public class ModelController : MonoBehaviour
{
    // Start is called before the first frame update
    private Animator anim;
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Start leaves anim null when the object has no Animator, and then no stage is applied.
        if (anim != null)
        {
            updateAnimation();
        }
    }

    public void stopAnimation()
    {
        anim.SetBool("RotationD", false);
        anim.SetBool("RotationG", false);
        anim.SetBool("Extension", false);
        anim.SetBool("Flexion", false);
        anim.SetBool("InclinaisonD", false);
        anim.SetBool("InclinaisonG", false);
    }

    private void updateAnimation()
    {
        // Each stage turns off only the previous stage's flag, so going from stage 1 straight to 3
        // leaves RotationD true alongside Extension.
        switch(Variables.StageID)
        {
            case 0:
                // This runs on every frame while the stage is 0, returning the Animator to its
                // default state before all six flags are cleared.
                anim.Rebind();
                stopAnimation();
                break;
            case 1:
                anim.SetBool("RotationD", true);
                break;
            case 2:
                anim.SetBool("RotationD", false);
                anim.SetBool("RotationG", true);
                break;
            case 3:
                anim.SetBool("RotationG", false);
                anim.SetBool("Extension", true);
                break;
            case 4:
                anim.SetBool("Extension", false);
                anim.SetBool("Flexion", true);
                break;
            case 5:
                anim.SetBool("Flexion", false);
                anim.SetBool("InclinaisonD", true);
                break;
            case 6:
                anim.SetBool("InclinaisonD", false);
                anim.SetBool("InclinaisonG", true);
                break;
            case 7:
                anim.SetBool("InclinaisonG", false);
                break;
        }
    }
}

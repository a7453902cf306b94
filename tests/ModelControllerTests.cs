/*
 * xUnit tests build a model as the example does and drive it through stage numbers with Play. One
 * checks the animator flags after a run of stages, and one checks that a model without an Animator
 * does not throw.
 */
using UnityEngine;
using Xunit;

public class ModelControllerTests
{
    /// <summary>
    /// The stage number must be set before Update is sent.
    /// </summary>
    private static void Play(GameObject model, int stage)
    {
        Variables.StageID = stage;
        model.SendMessage("Update");
    }

    [Fact]
    public void StagesPlayInTurnAndStageZeroClearsThem()
    {
        GameObject model = new GameObject();
        Animator animator = model.AddComponent<Animator>();
        model.AddComponent<ModelController>();
        model.SendMessage("Start");
        Play(model, 1);
        Play(model, 2);
        Play(model, 9);
        Assert.True(animator.GetBool("RotationG"));
        Assert.False(animator.GetBool("RotationD"));
        Play(model, 0);
        Assert.False(animator.GetBool("RotationG"));
    }

    [Fact]
    public void WithoutAnimatorNothingFails()
    {
        GameObject model = new GameObject();
        model.AddComponent<ModelController>();
        model.SendMessage("Start");
        // There are no asserts, so the test passes as long as Update does not throw.
        Play(model, 1);
    }
}

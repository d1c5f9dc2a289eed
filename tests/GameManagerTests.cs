/*
 * Checks GameManager against the scene that Program.CreateScene builds, which these tests take to
 * hold four poses.
 */
using System;
using Xunit;

public class GameManagerTests
{
    [Fact]
    public void ChangePoseShowsOnlyThePickedPoseAndHighlight()
    {
        GameManager manager = Program.CreateScene();
        manager.ChangePose(0);
        manager.ChangePose(2);
        for (int i = 0; i < 4; i++)
        {
            Assert.Equal(i == 2, manager.Poses.transform.GetChild(i).gameObject.activeSelf);
            Assert.Equal(i == 2, manager.Btns.transform.GetChild(i).GetChild(1).gameObject.activeSelf);
        }
        Assert.Throws<ArgumentOutOfRangeException>(() => manager.ChangePose(4));
    }

    [Fact]
    public void UpdateEasesTheCameraTowardThePose()
    {
        GameManager manager = Program.CreateScene();
        manager.ChangePose(0);
        manager.SendMessage("Update");
        // This is one frame from the origin. The expected values fit a factor of 0.1: y moves from
        // 0 to 0.1 of the way to 1, and LerpAngle(0, 350, 0.1) turns the short way, 0.1 × -10 =
        // -1.
        Assert.Equal(0.1f, manager.cameraView.localPosition.y, 4);
        Assert.Equal(-1f, manager.cameraView.localEulerAngles.y, 4);
    }
}

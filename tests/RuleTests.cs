/*
 * Checks game rules by feeding text commands through Run, then asserting on which objects are
 * active, on static scores, on a body's velocity and on the log.
 */
using Xunit;

/// <summary>
/// The rules that the jobs rest on, where a fault would break them.
/// </summary>
public class RuleTests : GameTest
{
    /// <summary>
    /// Each row pairs a hold length in frames with the velocity the cat should have after release.
    /// </summary>
    [Theory]
    [InlineData(45, 60)]
    [InlineData(70, 160)]
    public void HoldSetsTheJumpForce(int frames, float velocity)
    {
        // A 0.75 s hold pushes 0.75 x 4000; past one second the hold counts as 2, so 8000.
        Run("frames 1", "call HighJumpButton OnPointerDown", "frames " + frames, "call HighJumpButton OnPointerUp");
        // The third argument compares to two decimal places.
        Assert.Equal(velocity, Velocity("Cat"), 2);
    }

    [Fact]
    public void EachMissScriptActsOnItsExactCount()
    {
        for (int misses = 1; misses <= 4; misses++)
        {
            // Resetting the watched objects on every pass keeps one miss count's activations from
            // leaking into the next.
            Off("Gray", "Pink", "lastball", "gameover");
            world.Find("tryagain").SetActive(true);
            Run("set EnemyScore.scoreValue " + misses, "frames 1");
            Assert.Equal(misses == 1, On("Gray"));
            Assert.Equal(misses == 2, On("Pink"));
            Assert.Equal(misses == 2, On("lastball"));
            // tryagain starts active, so counts 2 and 4 must hide it.
            Assert.Equal(misses == 1 || misses == 3, On("tryagain"));
            Assert.Equal(misses == 4, On("gameover"));
        }
    }

    [Fact]
    public void SkippedAdKeepsTheTimersAndFailedChangesNothing()
    {
        Run("frames 60", "ad Skipped");
        Off("Store");
        Run("call Ads ShowAd", "frames 60");
        // Below 29 shows the timer kept running through the skipped ad.
        Assert.True(Script<Timers2>().timeLeft < 29);
        Assert.True(On("Store"));
        Assert.Equal(1, Movegame.scoreValue);
        Assert.Contains("Ad skipped", Log);
        Off("Store");
        world.Find("Blockage").SetActive(true);
        // A failed ad with score 0 must leave Store hidden, Blockage shown and the score
        // unchanged.
        Run("set Movegame.scoreValue 0", "ad Failed", "call Ads ShowAd rewardedVideo");
        Assert.Contains("showing rewardedVideo", Log);
        Assert.Contains("I swear this has never happened to me before", Log);
        Assert.False(On("Store"));
        Assert.True(On("Blockage"));
        Assert.Equal(0, Movegame.scoreValue);
    }

    [Fact]
    public void ContactWithAnInactiveObjectReachesNoScript()
    {
        // CloseBall1 hides Ball1 while TimeBall1 is 0.
        Run("frames 1", "touch DestroyBall1 Ball1");
        Off("DestroyBall2");
        Run("touch DestroyBall2 Ball2");
        // Zero covers both touches, so neither the hidden Ball1 nor the disabled DestroyBall2
        // scores.
        Assert.Equal(0, EnemyScore.scoreValue);
        Assert.True(On("Ball2"));
    }
}

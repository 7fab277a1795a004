/*
 * Plays the game through World's command vocabulary (frames, call, touch, set, pref, ad, key) and
 * checks what each of its jobs leaves behind. The checks cover activity, positions, velocities,
 * texts, fills, static counters, clones and logged lines. Time is counted in frames of 1/60 s, so
 * frames 60 is one second at normal time scale. Objects named in touch that do not exist yet are
 * created by it, so contacts need no extra wiring.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game, run with play/'s own commands.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void RewardedAdFinishedRestoresPlayAndTimers()
    {
        // One second of frames lets every script start, and the ad's answer is fixed as Finished
        // before ShowAd asks for it.
        Run("frames 60", "ad Finished");
        Off("Store", "StoreBlock", "StoreBlock2");
        Run("call Ads ShowAd");
        Assert.Equal(30, Script<Timers2>().timeLeft);
        Assert.Equal(30, Script<Timers3>().timeLeft);
        Assert.Equal(30, Script<Timers4>().timeLeft);
        Assert.Equal(1, Movegame.scoreValue);
        Assert.False(On("Blockage") || On("StoreBoard"));
        Assert.True(On("StoreBlock2") && On("Store") && On("StoreBlock"));
        Assert.Contains("showing the default placement for game 0000000", Log);
        Assert.Contains("Ad Finished. Rewarding player...", Log);
    }

    [Fact]
    public void BannerIsRequestedAtTheTop()
    {
        Run("frames 1");
        Assert.Contains("smart banner for ca-app-pub-0000000000000000/0000000000 requested at the Top", Log);
        Run("call AdBannerss OnDestroy");
        Assert.Contains("smart banner for ca-app-pub-0000000000000000/0000000000 destroyed", Log);
    }

    [Fact]
    public void ChargedJumpTapPushesEachCat()
    {
        Off("blockage");
        // The first frame lets Start run before the button is pressed; 6 frames of holding are 0.1
        // s, the fill then expected on Red.
        Run("frames 1", "call HighJumpButton OnPointerDown", "frames 6");
        Assert.Equal(0.1f, Fill("Red"), 4);
        Run("call HighJumpButton OnPointerUp");
        Assert.False(On("barrier"));
        Assert.True(On("blockage"));
        Assert.Equal(40, Velocity("Cat"), 3);
        Assert.Equal(0, Fill("Red"));
        // Cat2 and Cat3 are expected at the same 40 as Cat although held 2 frames instead of 6, so
        // the push must not depend on hold time within that range.
        Run("call HighJumpButton2 OnPointerDown", "frames 2", "call HighJumpButton2 OnPointerUp");
        Run("call HighJumpButton3 OnPointerDown", "frames 2", "call HighJumpButton3 OnPointerUp");
        Assert.Equal(40, Velocity("Cat2"), 3);
        Assert.Equal(40, Velocity("Cat3"), 3);
    }

    [Fact]
    public void LostBallCountsAMissAndHandsOverToTheNextStage()
    {
        // set writes the static counters directly, before a second of frames lets the scripts read
        // them.
        Run("set TimeBall1.scoreValue 1", "set NiceScore.scoreValue 1", "set GJScore.scoreValue 2", "frames 60");
        Off("Tryagain", "Blockage", "barrier", "HJB2", "Timer2");
        // Ball1 is the other object in the contact messages DestroyBall1's scripts receive.
        Run("touch DestroyBall1 Ball1");
        Assert.Equal(1, EnemyScore.scoreValue);
        Assert.False(On("Ball1"));
        // The lost ball is expected at the same (0, -268, 0) that the goal and centre-catch tests
        // expect.
        Assert.Equal(new Vector3(0, -268, 0), world.Find("Ball1").transform.position);
        Assert.True(On("Tryagain") && On("Blockage") && On("barrier") && On("HJB2") && On("Timer2"));
        Assert.False(On("HJB") || On("Timer"));
        Assert.Equal(0, NiceScore.scoreValue + GJScore.scoreValue + ExcellentScore.scoreValue);
        Assert.Equal(1, HitScore.scoreValue);
        Assert.Equal(30, Script<Timers2>().timeLeft);
        Assert.Contains("vibrated", Log);
        Run("touch DestroyBall2 Ball2");
        Assert.Equal(2, EnemyScore.scoreValue);
        Assert.Equal(30, Script<Timers3>().timeLeft);
        Assert.True(On("HJB3") && On("Timer3"));
        Assert.False(On("HJB2") || On("Timer2") || On("Ball2"));
        Run("touch DestroyBall3 Ball3");
        Assert.Equal(3, EnemyScore.scoreValue);
        Assert.Equal(30, Script<Timers4>().timeLeft);
        Assert.False(On("HJB3") || On("Timer3") || On("Ball3"));
        // One more frame lets HitScore's Update copy the counter into its label; the text lags the
        // counter until then.
        Run("frames 1");
        Assert.Equal("HitScore: 1", Text("HitScore"));
    }

    [Fact]
    public void MissesLeadToTheLastBallAndGameOver()
    {
        Off("Gray", "Pink", "lastball", "gameover", "retry", "quit", "board", "cover");
        // Each frame after a touch gives the scripts' Update a chance to react before the
        // assertions.
        Run("set TimeBall1.scoreValue 1", "frames 1", "touch DestroyBall1 Ball1", "frames 1");
        Assert.True(On("Gray"));
        Assert.False(On("Pink"));
        Run("touch DestroyBall2 Ball2", "frames 1");
        Assert.True(On("Pink") && On("lastball"));
        Assert.False(On("tryagain"));
        // Hit does not exist before this line; the touch creates it.
        Run("touch LastBallHit Hit", "frames 1");
        Assert.Equal(3, EnemyScore.scoreValue);
        Assert.False(On("lastball") || On("blockage"));
        Run("touch DestroyBall3 Ball3", "frames 1");
        Assert.True(On("gameover") && On("retry") && On("quit") && On("board") && On("cover"));
        Assert.Equal(0, HitScore.scoreValue);
    }

    [Fact]
    public void EscapeGoesBackToTheMenuAndZeroesTheCounters()
    {
        // Each counter is set to 4 first, so a zero afterwards can only come from the Escape
        // handling.
        string[] counters = { "NiceScore", "GJScore", "ExcellentScore", "EnemyScore", "HitScore", "ScoreScript", "tenpointscore", "twentypointscore", "ml", "BlockTimer", "scorescript2", "TimeBall1" };
        foreach (string counter in counters)
        {
            Run("set " + counter + ".scoreValue 4");
        }
        // The frame after key Escape is needed, since Engine.Frame moves the pressed key into
        // Input.down only when a frame starts.
        Run("frames 1", "key Escape", "frames 1");
        Assert.Contains("loaded scene StartMenu", Log);
        foreach (string counter in counters)
        {
            // The counters are separate classes named by string, so each static scoreValue is read
            // by reflection.
            Assert.Equal(0, typeof(EnemyScore).Assembly.GetType(counter).GetField("scoreValue").GetValue(null));
        }
        Assert.False(On("retry") || On("quit") || On("board") || On("gameover") || On("ball1"));
    }

    [Fact]
    public void PraiseBannersRiseAndHit3EndsThem()
    {
        Off("nice", "goodjob", "excellent");
        Run("set NiceScore.scoreValue 1", "frames 1");
        Assert.True(On("nice"));
        // Raising GJScore is expected, within two frames, to clear NiceScore and award one
        // tenpointscore point.
        Run("set GJScore.scoreValue 2", "frames 2");
        Assert.True(On("goodjob"));
        Assert.False(On("nice"));
        Assert.Equal(0, NiceScore.scoreValue);
        Assert.Equal(1, tenpointscore.scoreValue);
        Assert.Equal(0, Clones());
        Run("frames 98");
        Assert.Equal(1, Clones());
        Run("set ExcellentScore.scoreValue 3", "frames 100");
        Assert.True(On("excellent"));
        Assert.False(On("goodJob") || On("nice"));
        Assert.Equal(0, NiceScore.scoreValue + GJScore.scoreValue);
        Assert.Equal(1, twentypointscore.scoreValue);
        Assert.Equal(2, Clones());
        // The destroy is carried out at the end of a frame, which is why Find gives null only
        // after the frames run.
        Run("touch ExceTOTwo Hit3", "touch DestroyEXCE Hit3", "frames 100");
        Assert.Equal(2, ExcellentScore.scoreValue);
        Assert.False(On("Exce"));
        Assert.Null(world.Find("Hit3"));
        Assert.Equal(2, Clones());
    }

    [Fact]
    public void MissSpawnsAtSpawnPointsUntilGameOver()
    {
        // The first spawn is expected between 80 and 140 frames after the miss, that is between
        // about 1.33 s and 2.33 s.
        Run("set TimeBall1.scoreValue 1", "frames 1", "touch DestroyBall1 Ball1", "frames 80");
        Assert.Equal(0, Clones());
        Run("frames 60");
        Assert.Equal(1, Clones());
        GameObject copy = world.Find("rounddebris(Clone)");
        // The copy must sit on one of the three points World made for a Transform[] field: x =
        // -100, 0 or 100, y = 300.
        Assert.Contains(Engine.objects, o => o.name.StartsWith("SpawnerHitPoint") && o.transform.position.Equals(copy.transform.position));
        // At four misses spawning is expected to stop: the count after one frame must not grow
        // over the next 100.
        Run("set EnemyScore.scoreValue 4", "frames 1");
        int spawned = Clones();
        Run("frames 100");
        Assert.Equal(spawned, Clones());
    }

    [Fact]
    public void BlockGatesFollowBlockTimer()
    {
        Run("frames 1");
        Assert.False(On("Block1") || On("Block2") || On("Block3") || On("Block5") || On("Block7"));
        Assert.True(On("ColliderBall"));
        Assert.Equal("BlockTimer:   0", Text("BlockTimer"));
        Run("set BlockTimer.scoreValue 1", "frames 1");
        Assert.True(On("Block1") && On("Block2") && On("Block3") && On("Block5") && On("Block7"));
        Assert.False(On("ColliderBall"));
        Assert.Equal("BlockTimer:   1", Text("BlockTimer"));
    }

    [Fact]
    public void SecondBlocksSpawnWhileTheFlagIsSet()
    {
        // The touch creates Block2 if it is missing; three frames give the destroy and the spawns
        // time to finish before counting.
        Run("touch B2TrigR Block2", "frames 3");
        Assert.Equal(1, Blocks2timess.scoreValue);
        Assert.Null(world.Find("Block2"));
        Assert.Equal(3, Clones());
        Assert.Equal("B2Score: 1", Text("Blocks2timess"));
        // The clone count staying at 3 after the left trigger clears the flag shows that no more
        // blocks spawn while it is 0.
        Run("touch B2TrigL Block2", "frames 3");
        Assert.Equal(0, Blocks2timess.scoreValue);
        Assert.Equal(3, Clones());
    }

    [Fact]
    public void CollideBallGateFollowsColliderTime()
    {
        Run("frames 1");
        Assert.False(On("CollideBall"));
        Run("set ColliderTime.scoreValue 1", "frames 1");
        Assert.True(On("CollideBall"));
        Assert.Equal("CollideBall:   1", Text("ColliderTime"));
    }

    [Fact]
    public void GoalShowsItselfAndPutsBall1Away()
    {
        // Both counters are set before the first frame, so the scripts' first Update already sees
        // them.
        Run("set ColliderTime.scoreValue 1", "set TimeBall1.scoreValue 1", "frames 1");
        Off("GoalHere", "Cover");
        Run("touch CollideBall CB");
        Assert.True(On("GoalHere") && On("Cover"));
        Assert.False(On("CB") || On("Ball1"));
        Assert.Equal(new Vector3(0, -268, 0), world.Find("CollideBall").transform.position);
        // Ball1 is switched back on by hand, to show that one frame later the goal still keeps it
        // off.
        world.Find("Ball1").SetActive(true);
        Run("frames 1");
        Assert.False(On("Ball1"));
    }

    [Fact]
    public void ProcedureClosesAtZero()
    {
        Run("frames 1");
        Assert.False(On("Procedure1"));
    }

    [Fact]
    public void CentreCatchesResetTheirBalls()
    {
        // Holding the button for 10 frames leaves a fill on Red, so the zero asserted later can
        // only come from the centre catch.
        Run("frames 1", "call HighJumpButton OnPointerDown", "frames 10");
        // Both balls are moved away first, so (0, -268, 0) afterwards can only come from the
        // catch.
        world.Find("Ball2").transform.position = new Vector3(5, 5, 0);
        world.Find("Ball3").transform.position = new Vector3(5, 5, 0);
        Run("touch CenterBall2 Ball2", "touch CenterBall3 Ball3");
        Assert.Equal(0, Fill("Red"));
        Assert.Equal(new Vector3(0, -268, 0), world.Find("Ball2").transform.position);
        Assert.Equal(new Vector3(0, -268, 0), world.Find("Ball3").transform.position);
        Assert.False(On("CT") || On("Barrier3") || On("Blockage"));
    }

    [Fact]
    public void LinesShowCtPiecesAndTheirContactsRemoveThem()
    {
        Run("set TimeBall1.scoreValue 1", "frames 1");
        Off("CT2", "CT3", "HJB");
        Run("touch linetrig2 Ball1", "touch linetrig3 Ball2");
        Assert.True(On("CT2") && On("CT3"));
        Assert.False(On("button"));
        Run("touch CT2Collide CT2", "frames 1");
        Assert.Null(world.Find("CT2"));
        Assert.False(On("Blockage"));
        // Blockage is switched back on, so the CT3 contact can be seen switching it off again.
        world.Find("Blockage").SetActive(true);
        Run("touch CT3Collide CT3", "frames 1");
        Assert.Null(world.Find("CT3"));
        Assert.False(On("Blockage"));
        Assert.True(On("HJB"));
        // CT3 is already gone, so this touch creates a fresh CT3; the frame after must remove that
        // one too.
        Run("touch DestroyCT3 CT3", "frames 1");
        Assert.Null(world.Find("CT3"));
    }

    [Fact]
    public void GoBackMovesLeftUntilRightScriptIsSet()
    {
        Run("frames 60");
        // After one second GoBack is expected at x = -60, i.e. 60 units a second to the left. The
        // same x after a second second shows that RightScript at 1 stops it.
        Assert.Equal(-60, world.Find("GoBack").transform.position.x, 2);
        Run("set RightScript.scoreValue 1", "frames 60");
        Assert.Equal(-60, world.Find("GoBack").transform.position.x, 2);
        Off("MoveRight");
        // moveleft does not exist until this touch creates it.
        Run("touch CollideLeft moveleft");
        Assert.False(On("MoveLeft"));
        Assert.True(On("MoveRight"));
    }

    [Fact]
    public void Ball1MoveJumps()
    {
        // 500 is converted to DoJump's first parameter type before the call.
        Run("frames 1", "call Ball1Move DoJump 500");
        Assert.Equal(10, Velocity("Ball1Move"), 3);
    }

    [Fact]
    public void BestScoreShowsTheSavedValue()
    {
        // The pref is written before the first frame, so Start already reads 42.
        Run("pref HighScore 42", "frames 1");
        Assert.Equal("Best:   42", Text("HighScore"));
        Assert.Equal("42", Text("HighScoreText"));
    }

    [Fact]
    public void LabelBlinksEveryHalfSecond()
    {
        // World gives Blinking 0.5 s, which is 30 frames: the label is expected off through the
        // 30th frame and on after the 31st.
        Run("frames 1");
        Assert.False(On("flashing_Label"));
        Run("frames 29");
        Assert.False(On("flashing_Label"));
        Run("frames 1");
        Assert.True(On("flashing_Label"));
    }

    [Fact]
    public void StageTimersCountDownToZero()
    {
        // 61 frames are just over one second; all three stage timers are expected to show 28.
        Run("frames 61");
        Assert.Equal("28", Text("Timers2"));
        Assert.Equal("28", Text("Timers3"));
        Assert.Equal("28", Text("Timers4"));
        // 1800 more frames are 30 s, longer than a timer at 28 has left, and the timer must then
        // rest at 0.
        Run("frames 1800");
        Assert.Equal(0, Script<Timers2>().timeLeft);
        Assert.Equal("0", Text("Timers2"));
    }
}

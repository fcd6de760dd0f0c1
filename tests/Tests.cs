/*
 * xUnit tests that drive Program one frame at a time and check what each scene script did through
 * what the stubs record: which clip is playing, the time scale, the wall material, the zombie's
 * position and the text PostPHP got back. Each test names the behaviour it checks.
 */
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts from a freshly built scene
    /// with the clock at zero.
    /// </summary>
    public Tests() { Program.Build(); }

    [Fact]
    public void AIAnimationRunsAboveThreeWalksAtThreeAndIdlesAtZero()
    {
        var animation = Program.character.animation;
        Assert.Equal(WrapMode.Loop, animation.wrapMode);
        Assert.Equal(WrapMode.Once, animation["shoot"].wrapMode);
        Assert.Equal(-1, animation["run"].layer);
        Assert.Null(animation.playing);
        Program.Frame("speed 5");
        Assert.Equal("run", animation.playing);
        Program.Frame("speed 3");
        Assert.Equal("walk", animation.playing);
        Program.Frame("speed 0");
        Assert.Equal("idle", animation.playing);
    }

    [Fact]
    public void ASOBUNAStopsTimePastThirtySeconds()
    {
        // After this frame the time is exactly 30.00, which still leaves timeScale at 1; the next
        // empty frame adds the default 0.02 seconds and goes past thirty.
        Program.Frame("wait 30");
        Assert.Equal(1, Time.timeScale);
        Program.Frame("");
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void WallAnimationScrollsAndWobblesWithTime()
    {
        Program.Frame("wait 1");
        var material = Program.wall.renderer.material;
        Assert.Equal(0.04f, material.mainTextureOffset.x, 5);
        Assert.Equal(1.05403f, material.mainTextureScale.x, 5);
        Assert.Equal(1.06732f, material.mainTextureScale.y, 5);
    }

    [Fact]
    public void ShowAnimationsPlaysClipsAndResetsPosition()
    {
        var zombie = Program.zombie;
        Assert.Equal("idle", zombie.animation.playing);
        Program.Frame("click Walk");
        Assert.Equal("walkHurry", zombie.animation.playing);
        Program.Frame("move 4");
        Program.Frame("click Reset Pos");
        Assert.Equal(0, zombie.transform.position.x);
    }

    [Fact]
    public void PostPHPPostsNameThenPushedFieldsAndShowsTheAnswer()
    {
        // This must be set before the push and click frames, because WWW reads the page address
        // when PostPHP sends.
        WWW.page = "http://localhost:8765/";
        var listener = new HttpListener();
        listener.Prefixes.Add(WWW.page);
        listener.Start();
        Task.Run(() =>
        {
            // The handler sends the request body back as the reply, so the result shows the posted
            // form itself, with name ahead of the pushed score field.
            var context = listener.GetContext();
            context.Request.InputStream.CopyTo(context.Response.OutputStream);
            context.Response.Close();
        });
        Program.Frame("push score 120");
        Program.Frame("type Taro");
        // The stub WWW blocks until the reply arrives, so the result is already set when this
        // frame returns and the listener can be stopped.
        Program.Frame("click OK");
        listener.Stop();
        Assert.Equal("name=Taro&score=120", Program.poster.result);
    }
}

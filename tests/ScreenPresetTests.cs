/*
 * Tests of the SCREEN_PRESET module for screen 0. The shared refreshed session checks the refresh
 * order and the command-and-reply chains that load a preset into main or preview, which end in
 * PMloa or PMlot. The reply tests use fresh sessions. Presets 1 to 144 in commands go out as 0 to
 * 143, and a device preset n feeds index n + 1.
 */
namespace LiveCore.Tests;

public class ScreenPresetRefreshed : Refreshed
{
    public ScreenPresetRefreshed() : base( "SCREEN_PRESET" ) { }
}

public class ScreenPresetTests : IClassFixture<ScreenPresetRefreshed>
{
    const string Refused = "SCREEN_PRESET MESSAGE_TXT[1] = Module Screen1 presets not initialized OR asked preset not available";
    readonly ScreenPresetRefreshed module;

    public ScreenPresetTests( ScreenPresetRefreshed module ) { this.module = module; }

    /// <summary>
    /// Wraps each device command in its own printed send line, in the given order.
    /// </summary>
    static string[] Sent( params string[] commands ) => commands.Select( c => $@"SCREEN_PRESET TO_LIVECORE[1] = {c}\n" ).ToArray();

    [Fact]
    public void RefreshAsksTheLoadStateThenEveryPresetThenTheScreen()
    {
        var expected = new List<string> { "SCREEN_PRESET REFRESH_IN_PROGRESS_FB = 1", "SCREEN_PRESET MESSAGE_TXT[1] = Module Screen1 presets initializing" };
        // The load state is asked first, then PMprf 0 and 1, each followed by PMmet. Next come the
        // three queries for each of the 144 presets, then the GC status and PI queries for both
        // sides of screen 0.
        expected.AddRange( Sent( "0PMscf", "0PMprf", "PMmet", "1PMprf", "PMmet" ) );
        expected.AddRange( Enumerable.Range( 0, 144 ).Select( k => $@"SCREEN_PRESET TO_LIVECORE[1] = {k},PMscw\n{k},PMsch\n{k},PMsip\n" ) );
        expected.AddRange( Sent( "0,GCsta", "0,GCpdn", "0,GCpup", "0,0,PIpid", "0,0,PIwus", "0,1,PIpid", "0,1,PIwus" ) );
        expected.AddRange( Refreshed.Ending( "SCREEN_PRESET", "Module Screen1 presets initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void MainPresetLoadFollowsTheReplyChain()
    {
        // Preset 5 goes out as 4 in PMmet. After the three replies, the chain ends by sending
        // 1PMloa.
        Assert.Equal( Sent( "0PMscf", "4PMmet", "0PMscf", "0PMprf", "1PMloa" ),
            module.Session.Run( "SCREEN_PRESET MAIN_SCREEN_PRESET_SET 5", "LIVECORE PMmet4", "LIVECORE PMscf0", "LIVECORE PMprf0" ) );
    }

    [Fact]
    public void PreviewPresetLoadFollowsTheReplyChain()
    {
        // Differs from the main chain only in sending and receiving PMprf 1.
        Assert.Equal( Sent( "0PMscf", "4PMmet", "0PMscf", "1PMprf", "1PMloa" ),
            module.Session.Run( "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET 5", "LIVECORE PMmet4", "LIVECORE PMscf0", "LIVECORE PMprf1" ) );
    }

    [Fact]
    public void PreviewLoadAndTakeEndsInALoadAndTake()
    {
        // Same as the preview chain, except that it ends with PMlot instead of PMloa.
        Assert.Equal( Sent( "0PMscf", "4PMmet", "0PMscf", "1PMprf", "1PMlot" ),
            module.Session.Run( "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET_TAKE 5", "LIVECORE PMmet4", "LIVECORE PMscf0", "LIVECORE PMprf1" ) );
    }

    [Fact]
    public void PresetsOutsideOneTo144AreRefused()
    {
        // Presets 0 and 145 fall outside 1 to 144, so each of the three commands only prints the
        // refusal.
        Assert.Equal( new[] { Refused, Refused, Refused },
            module.Session.Run( "SCREEN_PRESET MAIN_SCREEN_PRESET_SET 0", "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET 145", "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET_TAKE 145" ) );
    }
}

public class ScreenPresetReplyTests
{
    [Fact]
    public void EachReplyReachesItsFeedback()
    {
        var session = new Session();
        // The PI queries, sent again each time a load or a load-and-take reports 0.
        const string Queries = @"SCREEN_PRESET TO_LIVECORE[1] = 0,0,PIpid\n0,1,PIpid\n0,0,PIwus\n0,1,PIwus\n";
        // Device preset 12 feeds index 13. PIpid0,0,4 gives main preset 5, one above the reply.
        Assert.Equal( new[]
        {
            "SCREEN_PRESET SCREEN_PRESET_WIDTH_FB[13] = 1920",
            "SCREEN_PRESET SCREEN_PRESET_HEIGHT_FB[13] = 1080",
            "SCREEN_PRESET SCREEN_PRESET_AVAILABLE_FB[13] = 1",
            "SCREEN_PRESET SCREEN_PRESET_IS_PL_FB[13] = 1",
            "SCREEN_PRESET SCREEN_PRESET_LOADING_FB = 1",
            "SCREEN_PRESET SCREEN_PRESET_LOADING_FB = 0",
            Queries,
            "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[1] = 1",
            "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[1] = 0",
            Queries,
            "SCREEN_PRESET MAIN_SCREEN_PRESET_FB = 5",
            "SCREEN_PRESET PREVIEW_SCREEN_PRESET_FB = 5",
            "SCREEN_PRESET PREVIEW_SCREEN_PRESET_FB = 7",
            "SCREEN_PRESET PREVIEW_SCREEN_PRESET_FB = 0",
        }, session.Run( "LIVECORE PMscw12,1920", "LIVECORE PMsch12,1080", "LIVECORE PMsip12,1", "LIVECORE PMloa1", "LIVECORE PMloa0",
            "LIVECORE PMlot1", "LIVECORE PMlot0", "LIVECORE PIpid0,0,4", "LIVECORE PIpid0,1,6", "LIVECORE GCsta0,0", "LIVECORE GCpdn0,0",
            "LIVECORE GCpup0,1", "LIVECORE PIwus0,1,0" ) );
    }

    [Fact]
    public void AReplyInTwoPiecesIsReadOnceItsLineEnds()
    {
        // The first piece lacks its line end, so nothing prints until the second piece completes
        // PMscw12,1920. The time limit turns a wait that never ends into a failure.
        Assert.Equal( new[] { "SCREEN_PRESET SCREEN_PRESET_WIDTH_FB[13] = 1920" },
            new Session().RunWithin5Seconds( "SCREEN_PRESET FROM_LIVECORE PMscw12", "LIVECORE ,1920" ) );
    }

    [Fact]
    public void PreviewSetsBeforeTheFirstRefreshSendNothing()
    {
        var session = new Session();
        // Without a refresh, both preview sets are refused, even for preset 5.
        Assert.Equal( Enumerable.Repeat( "SCREEN_PRESET MESSAGE_TXT[1] = Module Screen1 presets not initialized OR asked preset not available", 2 ),
            session.Run( "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET 5", "SCREEN_PRESET PREVIEW_SCREEN_PRESET_SET_TAKE 5" ) );
    }
}

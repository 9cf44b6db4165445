/*
 * Tests of the MONITORING module for machine 1, which each setup selects through NUM_MACHINE.
 * MonitoringTests share one refreshed session. MonitoringReplyTests start fresh sessions to check
 * how replies reach feedback, which replies are dropped, and that set commands before a refresh
 * are refused. Preset, source and widget numbers in commands and feedback are one above those in
 * device lines.
 */
namespace LiveCore.Tests;

public class MonitoringRefreshed : Refreshed
{
    public MonitoringRefreshed() : base( "MONITORING", "MONITORING NUM_MACHINE 1" ) { }
}

public class MonitoringTests : IClassFixture<MonitoringRefreshed>
{
    readonly MonitoringRefreshed module;

    public MonitoringTests( MonitoringRefreshed module ) { this.module = module; }

    [Fact]
    public void RefreshQueriesTheScreenEveryPresetAndEveryWidget()
    {
        var expected = new List<string>
        {
            "MONITORING REFRESH_IN_PROGRESS_FB = 1",
            "MONITORING MESSAGE_TXT[1] = Module monitoring initializing",
            @"MONITORING TO_LIVECORE[1] = 1,MLfen\n",
            @"MONITORING TO_LIVECORE[1] = 1,MLfes\n",
            @"MONITORING TO_LIVECORE[1] = 1,MOihc\n",
        };
        // Each preset 0 to 7 gets its width, height and MMmax queries in one line. Then each
        // widget 0 to 11 gets one line.
        expected.AddRange( Enumerable.Range( 0, 8 ).Select( p => $@"MONITORING TO_LIVECORE[1] = {p},MMouw\n{p},MMouh\n{p},MMmax\n" ) );
        expected.AddRange( Enumerable.Range( 0, 12 ).Select( w => $@"MONITORING TO_LIVECORE[1] = 1,{w},MLces\n" ) );
        expected.AddRange( Refreshed.Ending( "MONITORING", "Module monitoring initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void FullScreenAndMosaicSwitchTheLayout()
    {
        // Each layout change is wrapped between 1,0MLupd and 1,1MLupd. Full screen sends 1 to
        // MLfen, and mosaic sends 0.
        Assert.Equal( new[]
        {
            @"MONITORING TO_LIVECORE[1] = 1,0MLupd\n1,1MLfen\n1,1MLupd\n",
            @"MONITORING TO_LIVECORE[1] = 1,0MLupd\n1,0MLfen\n1,1MLupd\n",
        }, module.Session.Run( "MONITORING FULL_SCREEN_PB", "MONITORING MOSAIC_SCREEN_PB" ) );
    }

    [Fact]
    public void PresetLoadsOnlyWhenAvailable()
    {
        // Width and height for device preset 2 make preset 3 available, which goes out as
        // 2,1,1MMloa. Preset 8 is device preset 7, which this session never reported.
        module.Session.Run( "LIVECORE MMouw2,1920", "LIVECORE MMouh2,1080" );
        Assert.Equal( new[] { @"MONITORING TO_LIVECORE[1] = 2,1,1MMloa\n", "MONITORING MESSAGE_TXT[1] = Asked preset not available" },
            module.Session.Run( "MONITORING MONITORING_PRESET_SET 3", "MONITORING MONITORING_PRESET_SET 8" ) );
    }

    [Fact]
    public void FullScreenSourceTakesOneTo56()
    {
        // Source 5 goes out as 4. Sources 0 and 57 lie outside 1 to 56, so each only prints a
        // refusal.
        Assert.Equal( new[]
        {
            @"MONITORING TO_LIVECORE[1] = 1,0MLupd\n1,4MLfes\n1,1MLupd\n",
            "MONITORING MESSAGE_TXT[1] = Asked source not available",
            "MONITORING MESSAGE_TXT[1] = Asked source not available",
        }, module.Session.Run( "MONITORING FULL_SCREEN_SOURCE_SET 5", "MONITORING FULL_SCREEN_SOURCE_SET 0", "MONITORING FULL_SCREEN_SOURCE_SET 57" ) );
    }

    [Fact]
    public void WidgetSourceGoesToThatWidget()
    {
        // Index 4 with source 10 becomes widget 3 with source 9 in the MLces line.
        Assert.Equal( new[] { @"MONITORING TO_LIVECORE[1] = 1,0MLupd\n1,3,9MLces\n1,1MLupd\n" },
            module.Session.Run( "MONITORING WIDGET_SOURCE_SET[4] 10" ) );
    }
}

public class MonitoringReplyTests
{
    [Fact]
    public void EachReplyReachesItsFeedback()
    {
        // The setup's MLfen1,0 sets the layout first, so MLfen1,1 prints both layout feedbacks.
        // MLfen2,0 names machine 2 and prints nothing, as does MMloa4,2,0.
        var session = new Session( "MONITORING NUM_MACHINE 1", "LIVECORE MLfen1,0" );
        Assert.Equal( new[]
        {
            "MONITORING MONITORING_PRESET_WIDTH_FB[4] = 1920",
            "MONITORING MONITORING_PRESET_HEIGHT_FB[4] = 1080",
            "MONITORING MONITORING_PRESET_AVAILABLE_FB[4] = 1",
            "MONITORING MONITORING_PRESET_MAX_WIDGET_FB[4] = 4",
            "MONITORING MONITORING_PRESET_FB = 3",
            "MONITORING MONITORING_PRESET_LOADING_FB = 1",
            "MONITORING FULL_SCREEN_FB = 1",
            "MONITORING MOSAIC_SCREEN_FB = 0",
            "MONITORING FULL_SCREEN_SOURCE_FB = 5",
            "MONITORING WIDGET_SOURCE_FB[3] = 6",
            "MONITORING MONITORING_HDCP_STATE_FB[1] = 1",
        }, session.Run( "LIVECORE MMouw3,1920", "LIVECORE MMouh3,1080", "LIVECORE MMmax3,4", "LIVECORE MMloa2,1,1",
            "LIVECORE MMloa4,2,0", "LIVECORE MLfen1,1", "LIVECORE MLfen2,0", "LIVECORE MLfes1,4", "LIVECORE MLces1,2,5",
            "LIVECORE MOihc1,1" ) );
    }

    [Fact]
    public void AWidgetOrPresetPastTheOutputsIsDroppedAndLaterRepliesStillCount()
    {
        var session = new Session( "MONITORING NUM_MACHINE 1" );
        // Widget 12 and preset 8 lie past widgets 0 to 11 and presets 0 to 7, so those replies
        // print nothing. The widget 2 and preset 3 replies after them still print, so a dropped
        // reply does not block later ones.
        Assert.Equal( new[] { "MONITORING WIDGET_SOURCE_FB[3] = 6", "MONITORING MONITORING_PRESET_WIDTH_FB[4] = 1920" },
            session.Run( "LIVECORE MLces1,12,5", "LIVECORE MLces1,2,5", "LIVECORE MMouw8,1920", "LIVECORE MMouh8,1080",
                "LIVECORE MMmax8,4", "LIVECORE MMouw3,1920" ) );
    }

    [Fact]
    public void ChangesBeforeTheFirstRefreshSendNothing()
    {
        var session = new Session( "MONITORING NUM_MACHINE 1" );
        // Each of the three set commands gets only the not-initialized message and sends nothing.
        Assert.Equal( Enumerable.Repeat( "MONITORING MESSAGE_TXT[1] = Module monitoring not initialized", 3 ),
            session.Run( "MONITORING MONITORING_PRESET_SET 3", "MONITORING FULL_SCREEN_SOURCE_SET 5", "MONITORING WIDGET_SOURCE_SET[4] 10" ) );
    }
}

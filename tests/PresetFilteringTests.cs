/*
 * Tests of the PRESET_FILTERING module, which keeps twelve filter flags in one PMcat mask, plus
 * scaler and saved-in-memory flags. The shared refreshed session asks for PMcat and PMlse. Toggles
 * and on/off buttons print the new feedback, then send the whole new value. The reply tests check
 * that a mask reply prints only the flags it changes, and the all-on and all-off feedback that
 * follows.
 */
namespace LiveCore.Tests;

public class PresetFilteringRefreshed : Refreshed
{
    public PresetFilteringRefreshed() : base( "PRESET_FILTERING" ) { }
}

public class PresetFilteringTests : IClassFixture<PresetFilteringRefreshed>
{
    readonly PresetFilteringRefreshed module;

    public PresetFilteringTests( PresetFilteringRefreshed module ) { this.module = module; }

    [Fact]
    public void RefreshAsksTheFiltersAndTheScaler()
    {
        Assert.Equal( new[]
        {
            "PRESET_FILTERING REFRESH_IN_PROGRESS_FB = 1",
            "PRESET_FILTERING MESSAGE_TXT[1] = Module presets filtering initializing",
            @"PRESET_FILTERING TO_LIVECORE[1] = PMcat\n",
            @"PRESET_FILTERING TO_LIVECORE[1] = PMlse\n",
        }.Concat( Refreshed.Ending( "PRESET_FILTERING", "Module presets filtering initialized" ) ), module.Refresh );
    }

    [Fact]
    public void ScalerEnableToggleFlipsAndSends()
    {
        // The reply sets the flag to 0, so the first toggle goes to 1 and the second back to 0,
        // each followed by the value sent.
        module.Session.Run( "LIVECORE PMlse0" );
        Assert.Equal( new[]
        {
            "PRESET_FILTERING SCALER_ENABLE_FB = 1", @"PRESET_FILTERING TO_LIVECORE[1] = 1PMlse\n",
            "PRESET_FILTERING SCALER_ENABLE_FB = 0", @"PRESET_FILTERING TO_LIVECORE[1] = 0PMlse\n",
        }, module.Session.Run( "PRESET_FILTERING SCALER_ENABLE_TOGGLE", "PRESET_FILTERING SCALER_ENABLE_TOGGLE" ) );
    }

    [Fact]
    public void FiltersSavedInMemoryToggleFlipsAndSends()
    {
        // Same as the scaler toggle, set first from a PMfim reply because the session is shared.
        module.Session.Run( "LIVECORE PMfim0" );
        Assert.Equal( new[]
        {
            "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_FB = 1", @"PRESET_FILTERING TO_LIVECORE[1] = 1PMfim\n",
            "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_FB = 0", @"PRESET_FILTERING TO_LIVECORE[1] = 0PMfim\n",
        }, module.Session.Run( "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_TOGGLE", "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_TOGGLE" ) );
    }

    [Fact]
    public void AllOnAndAllOffSendTheWholeMask()
    {
        // With all twelve filters on, the mask is 2^12 − 1 = 4095. All off sends 0.
        Assert.Equal( new[] { @"PRESET_FILTERING TO_LIVECORE[1] = 4095PMcat\n", @"PRESET_FILTERING TO_LIVECORE[1] = 0PMcat\n" },
            module.Session.Run( "PRESET_FILTERING ALL_ON_PB", "PRESET_FILTERING ALL_OFF_PB" ) );
    }

    [Fact]
    public void FilterToggleOnAndOffSendTheNewMask()
    {
        // Mask 9 sets SOURCE (1) and CROP (8), bits 0 and 3 in Filters order. BORDER, bit 4, adds
        // 16 to give 25. CUT_FILL, bit 11, adds 2048 to give 2073. SOURCE off takes away 1 for
        // 2072, and the CROP toggle takes away 8 for 2064.
        module.Session.Run( "LIVECORE PMcat9" );
        Assert.Equal( new[]
        {
            "PRESET_FILTERING FILTER_BORDER_FB = 1", @"PRESET_FILTERING TO_LIVECORE[1] = 25PMcat\n",
            "PRESET_FILTERING FILTER_CUT_FILL_FB = 1", @"PRESET_FILTERING TO_LIVECORE[1] = 2073PMcat\n",
            "PRESET_FILTERING FILTER_SOURCE_FB = 0", @"PRESET_FILTERING TO_LIVECORE[1] = 2072PMcat\n",
            "PRESET_FILTERING FILTER_CROP_FB = 0", @"PRESET_FILTERING TO_LIVECORE[1] = 2064PMcat\n",
        }, module.Session.Run( "PRESET_FILTERING FILTER_BORDER_TOGGLE", "PRESET_FILTERING FILTER_CUT_FILL_ON_PB",
            "PRESET_FILTERING FILTER_SOURCE_OFF_PB", "PRESET_FILTERING FILTER_CROP_TOGGLE" ) );
    }
}

public class PresetFilteringReplyTests
{
    /// <summary>
    /// The filter names in mask bit order, bit 0 first, so a flag's bit value is 1 shifted left by
    /// its index.
    /// </summary>
    static readonly string[] Filters = { "SOURCE", "POS_SIZE", "TRANSPARENCY", "CROP", "BORDER", "TRANSITION", "EFFECTS", "TIMING", "SPEED", "FLY_CURVE", "NATIVE", "CUT_FILL" };

    [Fact]
    public void EachReplyReachesItsFeedback()
    {
        var session = new Session();
        // PMcat9 prints only SOURCE and CROP. PMcat4095 then prints only the ten flags not already
        // on, then ALL_ON_FB. PMcat0 clears all twelve and flips both all-feedbacks.
        var expected = new List<string> { "PRESET_FILTERING FILTER_SOURCE_FB = 1", "PRESET_FILTERING FILTER_CROP_FB = 1" };
        expected.AddRange( Filters.Where( f => f != "SOURCE" && f != "CROP" ).Select( f => $"PRESET_FILTERING FILTER_{f}_FB = 1" ) );
        expected.Add( "PRESET_FILTERING ALL_ON_FB = 1" );
        expected.AddRange( Filters.Select( f => $"PRESET_FILTERING FILTER_{f}_FB = 0" ) );
        expected.AddRange( new[]
        {
            "PRESET_FILTERING ALL_ON_FB = 0", "PRESET_FILTERING ALL_OFF_FB = 1",
            "PRESET_FILTERING SCALER_ENABLE_FB = 1", "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_FB = 1", "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_FB = 0",
        } );
        Assert.Equal( expected, session.Run( "LIVECORE PMcat9", "LIVECORE PMcat4095", "LIVECORE PMcat0", "LIVECORE PMlse1", "LIVECORE PMfim1", "LIVECORE PMfim0" ) );
    }

    [Fact]
    public void ButtonsBeforeTheFirstRefreshSendNothing()
    {
        var session = new Session();
        // Each of the four buttons prints the not-initialized message and sends no mask.
        Assert.Equal( Enumerable.Repeat( "PRESET_FILTERING MESSAGE_TXT[1] = Module presets filtering not initialized", 4 ),
            session.Run( "PRESET_FILTERING SCALER_ENABLE_TOGGLE", "PRESET_FILTERING FILTERS_SAVED_IN_MEMORY_TOGGLE", "PRESET_FILTERING ALL_OFF_PB", "PRESET_FILTERING FILTER_BORDER_TOGGLE" ) );
    }
}

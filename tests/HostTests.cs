/*
 * Exercises the host itself: all eight modules start and answer, a LIVECORE reply goes to the
 * modules, and bad names are reported without stopping the session.
 */
namespace LiveCore.Tests;

public class HostTests
{
    /// <summary>Each module answers a command before its first refresh (for SNAPSHOT, its one error path).</summary>
    [Fact]
    public void StartsAllEightModulesReadyForCommands()
    {
        var session = new Session();
        Assert.Equal( new[]
        {
            "IN MESSAGE_TXT[1] = Module not initialized",
            "MONITORING MESSAGE_TXT[1] = Module monitoring not initialized",
            "SCREEN MESSAGE_TXT[1] = Module screen not initialized OR Screen not available",
            "SNAPSHOT MESSAGE_TXT[1] = Module Snapshot not initialized",
            "FRAME_LOGO MESSAGE_TXT[1] = Module not initialized",
            "GPIO MESSAGE_TXT[1] = Module GPIO not initialized",
            "PRESET_FILTERING MESSAGE_TXT[1] = Module presets filtering not initialized",
            "SCREEN_PRESET MESSAGE_TXT[1] = Module Screen1 presets not initialized OR asked preset not available",
        }, session.Run(
            "IN IN_AUTO_SETTING_PB[1]",
            "MONITORING MONITORING_PRESET_SET 3",
            "SCREEN LAYER_INPUT_FOR_MAIN_SEL[3] 7",
            "SNAPSHOT MAIN_SCREEN1_LAYER_SOURCE_FB[10] 40",
            "FRAME_LOGO CHECK_FRAME_INFOS_PB[1]",
            "GPIO GPIO_OUT_MASTER_TOGGLE_PB[2]",
            "PRESET_FILTERING ALL_ON_PB",
            "SCREEN_PRESET MAIN_SCREEN_PRESET_SET 5" ) );
    }

    [Fact]
    public void DeliversEachDeviceReplyToTheModulesThatParseIt()
    {
        var session = new Session();
        // Only IN and GPIO print for these two replies; the other modules print nothing.
        Assert.Equal( new[] { "IN IN_AVAILABLE_FB[4] = 1", "GPIO GPIO_IN_MASTER_AVAILABLE_FB = 1" },
            session.Run( "LIVECORE INava3,1", "LIVECORE GPiav0,1" ) );
    }

    [Fact]
    public void NamesAnUnknownModuleOrSignalAndGoesOn()
    {
        var session = new Session();
        // `IN NOPE 1` parses but matches no join of IN, so Set returns false, and the following
        // reply still runs.
        Assert.Equal( new[] { "Unknown module: FOO", "Unknown signal: IN NOPE", "IN IN_AVAILABLE_FB[1] = 1" },
            session.Run( "FOO BAR 1", "IN NOPE 1", "LIVECORE INava0,1" ) );
    }
}

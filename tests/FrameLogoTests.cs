/*
 * Checks the FRAME_LOGO module through the host's printed lines, exact and in order.
 * FrameLogoTests share one FrameLogoRefreshed fixture per class through xUnit's IClassFixture. Its
 * Refresh holds the lines printed at refresh, and the button tests first feed the validity replies
 * they rely on through its Session. FrameLogoReplyTests start a new Session per test, so their
 * module has had no refresh, as the last test's messages show.
 */
namespace LiveCore.Tests;

public class FrameLogoRefreshed : Refreshed
{
    public FrameLogoRefreshed() : base( "FRAME_LOGO" ) { }
}

public class FrameLogoTests : IClassFixture<FrameLogoRefreshed>
{
    readonly FrameLogoRefreshed module;

    public FrameLogoTests( FrameLogoRefreshed module ) { this.module = module; }

    /// <summary>
    /// One expected output line: the label queries for item `number`, with one `number,k,query`
    /// segment for each k that Refreshed.Batch produces from 0 and 15.
    /// </summary>
    public static string Labels( int number, string query ) => "FRAME_LOGO TO_LIVECORE[1] = " + Refreshed.Batch( 0, 15, k => $@"{number},{k},{query}\n" );

    [Fact]
    public void RefreshAsksTheValidityOfEveryFrameThenEveryLogo()
    {
        var expected = new List<string> { "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 1", "FRAME_LOGO MESSAGE_TXT[1] = Module frame/logo initializing" };
        // Frames are numbered 0 to 7, and each validity query is its own output line; logos follow
        // in the same way.
        expected.AddRange( Enumerable.Range( 0, 8 ).Select( n => $@"FRAME_LOGO TO_LIVECORE[1] = {n},LSval\n" ) );
        expected.AddRange( Enumerable.Range( 0, 8 ).Select( n => $@"FRAME_LOGO TO_LIVECORE[1] = {n},RSval\n" ) );
        expected.AddRange( Refreshed.Ending( "FRAME_LOGO", "Module frame/logo initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void CheckFrameInfosAsksOnlyAValidFrame()
    {
        // Frame 0 is valid and frame 1 is not; button [1] addresses frame 0 and button [2] frame
        // 1.
        module.Session.Run( "LIVECORE LSval0,1", "LIVECORE LSval1,0" );
        // The valid frame gets one line asking for validity, the TAopr and TAopw queries, width
        // and height, then one label line. The invalid frame gets only a message.
        // REFRESH_IN_PROGRESS_FB wraps each button.
        Assert.Equal( new[]
        {
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 1",
            @"FRAME_LOGO TO_LIVECORE[1] = 0,LSval\n0TAopr\n0TAopw\n0,LSdwi\n0,LSdhe\n",
            Labels( 0, "LBLgS" ),
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 0",
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 1",
            "FRAME_LOGO MESSAGE_TXT[1] = Frame not valid",
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 0",
        }, module.Session.Run( "FRAME_LOGO CHECK_FRAME_INFOS_PB[1]", "FRAME_LOGO CHECK_FRAME_INFOS_PB[2]" ) );
    }

    [Fact]
    public void CheckLogoInfosAsksOnlyAValidLogo()
    {
        module.Session.Run( "LIVECORE RSval0,1", "LIVECORE RSval1,0" );
        // Logos get no TAopr or TAopw queries, unlike frames.
        Assert.Equal( new[]
        {
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 1",
            @"FRAME_LOGO TO_LIVECORE[1] = 0,RSval\n0,RSdwi\n0,RSdhe\n",
            Labels( 0, "LBRdS" ),
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 0",
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 1",
            "FRAME_LOGO MESSAGE_TXT[1] = Logo not valid",
            "FRAME_LOGO REFRESH_IN_PROGRESS_FB = 0",
        }, module.Session.Run( "FRAME_LOGO CHECK_LOGO_INFOS_PB[1]", "FRAME_LOGO CHECK_LOGO_INFOS_PB[2]" ) );
    }
}

public class FrameLogoReplyTests
{
    [Fact]
    public void EachReplyReachesItsFeedbackAndAValidOneAsksOnlyItsOwnInfos()
    {
        var session = new Session();
        // Value feedbacks print only on change, so LSval2,1 prints just frame 2's valid flag and
        // name, its width and height being 0 already. LSval1,0 prints only a name, since its flag
        // stays 0. A valid reply clears width, height and name before asking for them again. Label
        // replies carry a character code: 70 and 82 build F, then FR, and a 0 at position 0 gives
        // No label.
        Assert.Equal( new[]
        {
            "FRAME_LOGO FRAME_WIDTH_FB[1] = 1920",
            "FRAME_LOGO FRAME_HEIGHT_FB[1] = 1080",
            "FRAME_LOGO FRAME_VALID_FB[1] = 1",
            "FRAME_LOGO FRAME_WIDTH_FB[1] = 0",
            "FRAME_LOGO FRAME_HEIGHT_FB[1] = 0",
            "FRAME_LOGO FRAME_NAME_FB[1] = ",
            @"FRAME_LOGO TO_LIVECORE[1] = 0,LSdwi\n0,LSdhe\n",
            FrameLogoTests.Labels( 0, "LBLgS" ),
            "FRAME_LOGO FRAME_VALID_FB[3] = 1",
            "FRAME_LOGO FRAME_NAME_FB[3] = ",
            @"FRAME_LOGO TO_LIVECORE[1] = 2,LSdwi\n2,LSdhe\n",
            FrameLogoTests.Labels( 2, "LBLgS" ),
            "FRAME_LOGO FRAME_NAME_FB[2] = ",
            "FRAME_LOGO LOGO_WIDTH_FB[1] = 200",
            "FRAME_LOGO LOGO_HEIGHT_FB[1] = 100",
            "FRAME_LOGO LOGO_VALID_FB[1] = 1",
            "FRAME_LOGO LOGO_WIDTH_FB[1] = 0",
            "FRAME_LOGO LOGO_HEIGHT_FB[1] = 0",
            "FRAME_LOGO LOGO_NAME_FB[1] = ",
            @"FRAME_LOGO TO_LIVECORE[1] = 0,RSdwi\n0,RSdhe\n",
            FrameLogoTests.Labels( 0, "LBRdS" ),
            "FRAME_LOGO LOGO_VALID_FB[3] = 1",
            "FRAME_LOGO LOGO_NAME_FB[3] = ",
            @"FRAME_LOGO TO_LIVECORE[1] = 2,RSdwi\n2,RSdhe\n",
            FrameLogoTests.Labels( 2, "LBRdS" ),
            "FRAME_LOGO LOGO_NAME_FB[2] = ",
            "FRAME_LOGO FRAME_USED_IN_ONE_PROGRAM_FB[3] = 1",
            "FRAME_LOGO LOGO_USED_IN_ONE_PREVIEW_FB[3] = 1",
            "FRAME_LOGO FRAME_NAME_FB[1] = F",
            "FRAME_LOGO FRAME_NAME_FB[1] = FR",
            "FRAME_LOGO FRAME_NAME_FB[3] = No label",
            "FRAME_LOGO LOGO_NAME_FB[1] = L",
            "FRAME_LOGO LOGO_NAME_FB[1] = LG",
            "FRAME_LOGO LOGO_NAME_FB[3] = No label",
        }, session.Run( "LIVECORE LSdwi0,1920", "LIVECORE LSdhe0,1080", "LIVECORE LSval0,1", "LIVECORE LSval2,1", "LIVECORE LSval1,0",
            "LIVECORE RSdwi0,200", "LIVECORE RSdhe0,100", "LIVECORE RSval0,1", "LIVECORE RSval2,1", "LIVECORE RSval1,0",
            "LIVECORE TAopr27,1", "LIVECORE TAopw35,1", "LIVECORE LBLgS0,0,70", "LIVECORE LBLgS0,1,82", "LIVECORE LBLgS2,0,0",
            "LIVECORE LBRdS0,0,76", "LIVECORE LBRdS0,1,71", "LIVECORE LBRdS2,0,0" ) );
    }

    [Fact]
    public void AReplyInTwoPiecesIsReadOnceItsLineEnds()
    {
        // The first piece goes straight to FRAME_LOGO's FROM_LIVECORE with no line end. Only the
        // second piece, ended by the LIVECORE command's CR LF, makes the width print, and it
        // prints once.
        Assert.Equal( new[] { "FRAME_LOGO FRAME_WIDTH_FB[1] = 1920" },
            new Session().RunWithin5Seconds( "FRAME_LOGO FROM_LIVECORE LSdwi0", "LIVECORE ,1920" ) );
    }

    [Fact]
    public void CheckButtonsBeforeTheFirstRefreshSendNothing()
    {
        // The Session gets validity replies first, yet both buttons only print the not-initialized
        // message.
        var session = new Session( "LIVECORE LSval0,1", "LIVECORE RSval0,1" );
        Assert.Equal( Enumerable.Repeat( "FRAME_LOGO MESSAGE_TXT[1] = Module not initialized", 2 ),
            session.Run( "FRAME_LOGO CHECK_FRAME_INFOS_PB[1]", "FRAME_LOGO CHECK_LOGO_INFOS_PB[1]" ) );
    }
}

/*
 * Tests of the SNAPSHOT module, which turns source numbers into image URLs built from the
 * configured address. Before the refresh, the shared session sets that address and gives layer 1
 * of screen 0 preview source 3 and main source 35.
 */
namespace LiveCore.Tests;

public class SnapshotRefreshed : Refreshed
{
    public SnapshotRefreshed() : base( "SNAPSHOT", "SNAPSHOT ADRESSE_IP 127.0.0.1",
        "SNAPSHOT PREVIEW_SCREEN0_LAYER_SOURCE_FB[1] 3", "SNAPSHOT MAIN_SCREEN0_LAYER_SOURCE_FB[1] 35" ) { }
}

public class SnapshotTests : IClassFixture<SnapshotRefreshed>
{
    const string Empty = "http://127.0.0.1/assets/Stills/reserved/empty.jpg";
    const string Thumbnails = "http://127.0.0.1/assets/Stills/thumbnails/";
    readonly SnapshotRefreshed module;

    public SnapshotTests( SnapshotRefreshed module ) { this.module = module; }

    [Fact]
    public void RefreshPublishesEverySourceThenEveryLayerUrl()
    {
        var expected = new List<string> { "SNAPSHOT REFRESH_IN_PROGRESS_FB = 1", "SNAPSHOT MESSAGE_TXT[1] = Module Snapshot initializing" };
        // Sources 1 to 24 map to their own capture file, 25 to 32 to fr images 1 to 8, and 33 to
        // 40 to lg images 1 to 8.
        for( int source = 1; source <= 40; source++ )
            expected.Add( $"SNAPSHOT SOURCE_URL_TXT[{source}] = " + (source <= 24 ? $"http://127.0.0.1/assets/Snapshots/capture_in_{source}.bmp"
                : source <= 32 ? $"{Thumbnails}capture_fr_{source - 24}.bmp" : $"{Thumbnails}capture_lg_{source - 32}.bmp") );
        // Layer URLs go layer by layer, preview before main, screens 0 to 7. Only layer 1 on
        // screen 0 has a source, so main 35 gives lg image 35 − 32 = 3, and all others get the
        // empty image.
        for( int layer = 1; layer <= 24; layer++ )
            foreach( string kind in new[] { "PREVIEW", "MAIN" } )
                for( int screen = 0; screen < 8; screen++ )
                    expected.Add( $"SNAPSHOT {kind}_SCREEN{screen}_LAYER_SNAPSHOT_URL[{layer}] = " + (layer > 1 || screen > 0 ? Empty
                        : kind == "MAIN" ? Thumbnails + "capture_lg_3.bmp" : "http://127.0.0.1/assets/Snapshots/capture_in_3.bmp") );
        expected.AddRange( Refreshed.Ending( "SNAPSHOT", "Module Snapshot initialized" ) );
        Assert.Equal( expected, module.Refresh );
    }

    [Fact]
    public void LayerSourceChangePublishesThatLayersUrl()
    {
        // Source 40 gives lg image 8, source 0 gives the empty image, and source 25 gives fr image
        // 1.
        Assert.Equal( new[]
        {
            $"SNAPSHOT MAIN_SCREEN1_LAYER_SNAPSHOT_URL[10] = {Thumbnails}capture_lg_8.bmp",
            $"SNAPSHOT MAIN_SCREEN1_LAYER_SNAPSHOT_URL[10] = {Empty}",
            $"SNAPSHOT PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL[24] = {Thumbnails}capture_fr_1.bmp",
        }, module.Session.Run( "SNAPSHOT MAIN_SCREEN1_LAYER_SOURCE_FB[10] 40", "SNAPSHOT MAIN_SCREEN1_LAYER_SOURCE_FB[10] 0",
            "SNAPSHOT PREVIEW_SCREEN7_LAYER_SOURCE_FB[24] 25" ) );
    }
}

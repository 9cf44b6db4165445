/*
 * An empty S+ structure, built with its calling module, which the module class hands to its base
 * as the NVRAM block.
 */
namespace UserModule_LIVECORE_SNAPSHOT_V3_00
{
    
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__) : base(__caller__) {}
        

        
    }
    
}

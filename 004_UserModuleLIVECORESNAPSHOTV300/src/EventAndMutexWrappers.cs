/*
 * Subclasses of the platform CEvent and CMutex. Reset, Set, Wait and WaitForMutex return int 1 for
 * true and 0 for false instead of bool. Close and ReleaseMutex pass straight to the base class,
 * and neither class adds any state.
 */
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_SNAPSHOT_V3_00
{
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        
        public void Close()
        {
            base.Close();
        }                                                
        
        public int Reset()
        {
           return base.Reset() ? 1 : 0;
		}

        public int Set()
        {
           return base.Set() ? 1 : 0;        
        }
        
        public int Wait( int timeOutInMs )
        {
           return base.Wait( timeOutInMs ) ? 1 : 0;
        }
    }
    
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        
        public void ReleaseMutex()
        {
            base.ReleaseMutex();
        }
        
        public void Close()
        {
            base.Close();
        }
        
        public int WaitForMutex()
        {
            return base.WaitForMutex() ? 1 : 0;
        }

    }
}

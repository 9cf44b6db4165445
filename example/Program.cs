// The host: does the control processor program's part. It creates the eight modules, starts them,
// then reads one command a line from standard input and prints every output change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;

// Hands each line of standard input to one Host until ReadLine returns null. At construction the
// Host does the following for each module: registers it by instance name, collects its join
// constants by reflection and subscribes to its output event. It then runs every
// LogosSplusInitialize before any FunctionMain. Run resolves a typed name and index to a join and
// sets that input or parameter, and Print maps a changed output's join back to a name.
var host = new LiveCore.Host( Console.Out );
string line;
while( (line = Console.ReadLine()) != null )
    host.Run( line );

namespace LiveCore
{
    /// <summary>
    /// Runs typed commands against the modules: `MODULE NAME[i] value` sets an input or parameter
    /// (a digital input given no value is pushed), `LIVECORE text` is a reply of the video processor
    /// (text + CR LF to every module's FROM_LIVECORE). Output changes print as `MODULE NAME[i] = value`.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Groups: module, signal name, optional 1-based index, and the value. The value is
        /// everything after the one whitespace character that follows the name, spaces included.
        /// `GPIO GPIO_OUT_MASTER_MODE_SET[2] 3` gives GPIO, GPIO_OUT_MASTER_MODE_SET, 2 and 3.
        /// </summary>
        static readonly Regex Command = new Regex( @"^(\S+)\s+(\w+?)(?:\[(\d+)\])?(?:\s(.*))?$" );
        /// <summary>
        /// Matches names like FROM_LIVECORE__AnalogSerialInput__. Analog and serial inputs share
        /// one kind, as do analog and serial outputs.
        /// </summary>
        static readonly Regex JoinConstant = new Regex( @"^(\w+)__(DigitalInput|AnalogSerialInput|DigitalOutput|AnalogSerialOutput|Parameter)__$" );

        readonly TextWriter output;
        readonly Dictionary<string, SplusObject> modules = new Dictionary<string, SplusObject>();
        /// <summary>
        /// For an array, the constant holds the join of its first element.
        /// </summary>
        readonly Dictionary<SplusObject, List<(string Name, string Kind, uint Join)>> joins = new Dictionary<SplusObject, List<(string, string, uint)>>();

        public Host( TextWriter output )
        {
            this.output = output;
            var encoding = CrestronStringEncoding.eEncodingASCII;
            Add( new UserModule_LIVECORE_IN_V3_00.UserModuleClass_LIVECORE_IN_V3_00( "IN", "", encoding ) );
            Add( new UserModule_LIVECORE_MONITORING_V3_00.UserModuleClass_LIVECORE_MONITORING_V3_00( "MONITORING", "", encoding ) );
            Add( new UserModule_LIVECORE_SCREEN_V3_00.UserModuleClass_LIVECORE_SCREEN_V3_00( "SCREEN", "", encoding ) );
            Add( new UserModule_LIVECORE_SNAPSHOT_V3_00.UserModuleClass_LIVECORE_SNAPSHOT_V3_00( "SNAPSHOT", "", encoding ) );
            Add( new UserModule_LIVECORE_FRAME_LOGO_V3_00.UserModuleClass_LIVECORE_FRAME_LOGO_V3_00( "FRAME_LOGO", "", encoding ) );
            Add( new UserModule_LIVECORE_GPIO_V3_00.UserModuleClass_LIVECORE_GPIO_V3_00( "GPIO", "", encoding ) );
            Add( new UserModule_LIVECORE_PRESET_FILTERING_V3_00.UserModuleClass_LIVECORE_PRESET_FILTERING_V3_00( "PRESET_FILTERING", "", encoding ) );
            Add( new UserModule_LIVECORE_SCREEN_PRESET_V3_00.UserModuleClass_LIVECORE_SCREEN_PRESET_V3_00( "SCREEN_PRESET", "", encoding ) );
            foreach( SplusObject module in modules.Values )
                module.LogosSplusInitialize();
            foreach( SplusObject module in modules.Values )
                module.FunctionMain( null );
        }

        void Add( SplusObject module )
        {
            modules.Add( module.InstanceName, module );
            // Only const fields count, public or not; the unboxing cast needs each matching
            // constant to be declared uint.
            joins[module] = module.GetType().GetFields( BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public )
                .Where( f => f.IsLiteral ).Select( f => (Field: f, Match: JoinConstant.Match( f.Name )) ).Where( c => c.Match.Success )
                .Select( c => (c.Match.Groups[1].Value, c.Match.Groups[2].Value, (uint)c.Field.GetRawConstantValue()) ).ToList();
            // Subscribed before the start-up loops in the constructor run, so output changes they
            // raise print too; the lambda keeps this module for Print.
            module.OutputChanged += ( signal, value ) => Print( module, signal, value );
        }

        public void Run( string line )
        {
            // The 9-character `LIVECORE ` prefix is dropped and CR LF added, so `LIVECORE
            // INava3,1` delivers `INava3,1\r\n`. Modules without a FROM_LIVECORE input are
            // skipped.
            if( line.StartsWith( "LIVECORE " ) )
            {
                foreach( SplusObject module in modules.Values )
                {
                    uint? link = Join( module, "FROM_LIVECORE", "AnalogSerialInput" );
                    if( link != null )
                        module.m_StringInputList[link.Value].SetValue( line.Substring( 9 ) + "\r\n" );
                }
                return;
            }
            Match command = Command.Match( line.Trim() );
            if( !command.Success )
            {
                if( line.Trim().Length > 0 )
                    output.WriteLine( "Unknown command: " + line );
                return;
            }
            string name = command.Groups[2].Value;
            if( !modules.TryGetValue( command.Groups[1].Value, out SplusObject target ) )
            {
                output.WriteLine( "Unknown module: " + command.Groups[1].Value );
                return;
            }
            // Typed indexes are 1-based and become offsets from the array's first join: `[1]` or
            // no index gives 0, `[4]` gives 3.
            uint offset = command.Groups[3].Success ? uint.Parse( command.Groups[3].Value ) - 1 : 0;
            // An empty value means a push for a digital input; a numeric input or parameter given
            // none fails parsing and is reported.
            string value = command.Groups[4].Success ? command.Groups[4].Value : "";
            // Numbers go through ushort.Parse, so non-numeric text or anything outside 0 to 65535
            // prints one message and the next line still runs.
            try
            {
                if( !Set( target, name, offset, value ) )
                    output.WriteLine( "Unknown signal: " + command.Groups[1].Value + " " + name );
            }
            catch( FormatException ) { output.WriteLine( "Not a number: " + value ); }
            catch( OverflowException ) { output.WriteLine( "Not a number: " + value ); }
        }

        bool Set( SplusObject module, string name, uint offset, string value )
        {
            // Lifted uint? addition: when no constant matches, the result stays null and the
            // lookup is skipped.
            uint? join = Join( module, name, "DigitalInput" ) + offset;
            if( join != null && module.m_DigitalInputList.TryGetValue( join.Value, out DigitalInput digital ) )
            {
                // A given value is set as is; DigitalInput pushes only on a change from 0, so
                // `NAME 1` sent twice pushes once.
                if( value.Length > 0 )
                    digital.SetValue( ushort.Parse( value ) );
                else
                {
                    // Press then release, so every bare command is one push.
                    digital.SetValue( 1 );
                    digital.SetValue( 0 );
                }
                return true;
            }
            // One AnalogSerialInput join is looked up among analog inputs first, then among string
            // inputs.
            join = Join( module, name, "AnalogSerialInput" ) + offset;
            if( join != null && module.m_AnalogInputList.TryGetValue( join.Value, out AnalogInput analog ) )
                analog.SetValue( ushort.Parse( value ) );
            else if( join != null && module.m_StringInputList.TryGetValue( join.Value, out StringInput serial ) )
                serial.SetValue( value );
            else
            {
                // Parameters come last; false only when no kind has this name.
                join = Join( module, name, "Parameter" ) + offset;
                if( join == null || !module.m_ParameterList.TryGetValue( join.Value, out Signal parameter ) )
                    return false;
                if( parameter is UShortParameter number )
                    number.Value = ushort.Parse( value );
                else
                    ((StringParameter)parameter).SetValue( value );
            }
            return true;
        }

        uint? Join( SplusObject module, string name, string kind )
        {
            foreach( var constant in joins[module] )
                if( constant.Name == name && constant.Kind == kind )
                    return constant.Join;
            return null;
        }

        /// <summary>Names an output by the join constant whose range holds it.</summary>
        void Print( SplusObject module, Signal signal, string value )
        {
            string kind = signal is DigitalOutput ? "DigitalOutput" : "AnalogSerialOutput";
            // The owner is the constant of this kind with the largest join not above the output's
            // join: with FB at 10 and OTHER at 20, join 13 belongs to FB.
            var owner = joins[module].Where( c => c.Kind == kind && c.Join <= signal.Join ).MaxBy( c => c.Join );
            // ArrayIndex is 0 for a single signal, which prints without brackets.
            string name = signal.ArrayIndex > 0 ? owner.Name + "[" + signal.ArrayIndex + "]" : owner.Name;
            // CR and LF print as \r and \n so each change stays on one line.
            output.WriteLine( module.InstanceName + " " + name + " = " + value.Replace( "\r", "\\r" ).Replace( "\n", "\\n" ) );
        }
    }
}

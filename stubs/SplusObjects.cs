// Stand-in for the control processor's runtime (Crestron.Logos.SplusObjects): the module base
// class, its signals and strings. Not the real runtime: only the members the module files call,
// plus what the host needs to drive inputs and hear of output changes. Handlers run at once, on
// the caller's thread, in the order they were added.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Models a module's signals so a host can drive them directly. Each input keeps a list of
    /// handler wrappers and runs them synchronously when set: digital inputs only on a change from
    /// 0, buffer inputs after appending to their text. Outputs report through their owning
    /// SplusObject's OutputChanged event; value outputs skip writes of the same number, while
    /// string outputs report every update. Signals sit in the module's public dictionaries keyed by
    /// join, and InOutArray assignment stamps each element with its index. Strings are cut to
    /// capacity. Encodings, reference IDs, array bases, NVRAM structures, execution contexts and
    /// the finally handlers carry no behaviour here.
    /// </summary>
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingANSI }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>A string that keeps at most its capacity in characters.</summary>
    public class CrestronString
    {
        readonly int capacity;
        string text = "";

        public CrestronString( CrestronStringEncoding encoding, int capacity, SplusObject owner )
        {
            this.capacity = capacity;
        }

        public void UpdateValue( string value )
        {
            text = value.Length > capacity ? value.Substring( 0, capacity ) : value;
        }

        public static implicit operator string( CrestronString value ) { return value.text; }
        public override string ToString() { return text; }
    }

    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        public InputChangeHandlerWrapper( Func<object, object> handler, bool unused ) { this.handler = handler; }

        internal void Invoke( Signal signal ) { handler( new SignalEventArgs( signal ) ); }
    }

    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs( Signal signal ) { Signal = signal; }
        public Signal Signal { get; }
    }

    /// <summary>A join of a module; ArrayIndex is its 1-based place in an InOutArray, else 0.</summary>
    public abstract class Signal
    {
        protected readonly SplusObject Owner;

        protected Signal( uint join, SplusObject owner ) { Join = join; Owner = owner; }

        public uint Join { get; }
        public int ArrayIndex { get; internal set; }

        protected void Raise( List<InputChangeHandlerWrapper> handlers )
        {
            foreach( InputChangeHandlerWrapper handler in handlers.ToArray() )
                handler.Invoke( this );
        }
    }

    public class InOutArray<T> where T : Signal
    {
        readonly T[] items;

        public InOutArray( int count, SplusObject owner ) { items = new T[count + 1]; }

        public T this[long index]
        {
            get { return items[index]; }
            set { items[index] = value; value.ArrayIndex = (int)index; }
        }
    }

    public class DigitalInput : Signal
    {
        public DigitalInput( uint join, SplusObject owner ) : base( join, owner ) { }
        public DigitalInput( uint join, uint arrayBase, SplusObject owner ) : base( join, owner ) { }

        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public ushort Value { get; private set; }

        /// <summary>Sets the input; the push handlers run when it goes from 0 to 1.</summary>
        public void SetValue( ushort value )
        {
            bool push = Value == 0 && value != 0;
            Value = value;
            if( push )
                Raise( OnDigitalPush );
        }
    }

    public class AnalogInput : Signal
    {
        public AnalogInput( uint join, SplusObject owner ) : base( join, owner ) { }
        public AnalogInput( uint join, uint arrayBase, SplusObject owner ) : base( join, owner ) { }

        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();
        public ushort UshortValue { get; private set; }

        public void SetValue( ushort value )
        {
            UshortValue = value;
            Raise( OnAnalogChange );
        }
    }

    public class StringInput : Signal
    {
        protected readonly CrestronString Text;

        public StringInput( uint join, uint arrayBase, int capacity, SplusObject owner ) : base( join, owner )
        {
            Text = new CrestronString( CrestronStringEncoding.eEncodingASCII, capacity, owner );
        }

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        public virtual void SetValue( string value )
        {
            Text.UpdateValue( value );
            Raise( OnSerialChange );
        }

        public static implicit operator CrestronString( StringInput input ) { return input.Text; }
        public static implicit operator string( StringInput input ) { return input.Text; }
    }

    /// <summary>A serial input that appends what arrives until the module removes it.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput( uint join, uint arrayBase, int capacity, SplusObject owner ) : base( join, arrayBase, capacity, owner ) { }

        public override void SetValue( string value ) { base.SetValue( Text + value ); }
    }

    /// <summary>An output whose value change is told to the host; setting the same value is no change.</summary>
    public abstract class ValueOutput : Signal
    {
        int value;

        protected ValueOutput( uint join, SplusObject owner ) : base( join, owner ) { }

        public int Value
        {
            get { return value; }
            set
            {
                if( this.value == value )
                    return;
                this.value = value;
                Owner.OnOutputChange( this, value.ToString() );
            }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput( uint join, SplusObject owner ) : base( join, owner ) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput( uint join, SplusObject owner ) : base( join, owner ) { }
    }

    /// <summary>Every update is one output event, even with the same text.</summary>
    public class StringOutput : Signal
    {
        public StringOutput( uint join, SplusObject owner ) : base( join, owner ) { }

        public void UpdateValue( string value ) { Owner.OnOutputChange( this, value ); }
    }

    public class UShortParameter : Signal
    {
        public UShortParameter( uint join, SplusObject owner ) : base( join, owner ) { }

        public ushort Value { get; set; }
    }

    public class StringParameter : Signal
    {
        readonly CrestronString text;

        public StringParameter( uint join, SplusObject owner ) : base( join, owner )
        {
            text = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, owner );
        }

        public void SetValue( string value ) { text.UpdateValue( value ); }

        public static explicit operator CrestronString( StringParameter parameter ) { return parameter.text; }
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int size, bool unused1, bool unused2 ) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject caller ) { }

        public void PopulateCustomAttributeList( bool unused ) { }
    }

    public abstract class SplusObject
    {
        public SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType )
        {
            this.InstanceName = InstanceName;
        }

        public string InstanceName { get; }

        public Dictionary<uint, DigitalInput> m_DigitalInputList { get; } = new Dictionary<uint, DigitalInput>();
        public Dictionary<uint, AnalogInput> m_AnalogInputList { get; } = new Dictionary<uint, AnalogInput>();
        public Dictionary<uint, StringInput> m_StringInputList { get; } = new Dictionary<uint, StringInput>();
        public Dictionary<uint, DigitalOutput> m_DigitalOutputList { get; } = new Dictionary<uint, DigitalOutput>();
        public Dictionary<uint, AnalogOutput> m_AnalogOutputList { get; } = new Dictionary<uint, AnalogOutput>();
        public Dictionary<uint, StringOutput> m_StringOutputList { get; } = new Dictionary<uint, StringOutput>();
        public Dictionary<uint, Signal> m_ParameterList { get; } = new Dictionary<uint, Signal>();

        protected SplusStructureBase NVRAM;

        /// <summary>Told of every output change: the output and its new value as text.</summary>
        public event Action<Signal, string> OutputChanged;

        internal void OnOutputChange( Signal output, string value ) { OutputChanged?.Invoke( output, value ); }

        public abstract void LogosSplusInitialize();
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain( object __obj__ ) { return null; }

        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs args ) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler( Exception e )
        {
            Console.Error.WriteLine( InstanceName + ": " + e.GetType().Name + ": " + e.Message );
        }

        protected void ObjectFinallyHandler( SignalEventArgs args ) { }
        protected void ObjectFinallyHandler() { }

        /// <summary>The code of the character at the 1-based position, 0 past the end.</summary>
        protected int Byte( string text, int position )
        {
            return position >= 1 && position <= text.Length ? text[position - 1] : 0;
        }
    }
}

// Stand-in for the control processor's host runtime (namespace Crestron.Logos.SplusObjects): only the
// members the six modules call, plus the few a program needs to start a module, connect an output to
// an input, and set or read a signal. Each event runs on its own thread, one at a time per module.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingANSI }

    public delegate object SplusEventHandler(object eventInfo);
    public delegate void WaitFunction(object stateInfo);

    public class InputChangeHandlerWrapper
    {
        internal readonly SplusEventHandler Handler;
        public InputChangeHandlerWrapper(SplusEventHandler handler, bool unused) { Handler = handler; }
    }

    public class SplusExecutionContext { public int SourceCodeLine { get; set; } }

    public class SignalEventArgs
    {
        internal readonly int ArrayIndex;
        internal SignalEventArgs(int arrayIndex) { ArrayIndex = arrayIndex; }
    }

    public abstract class SplusStructureBase
    {
        protected SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool unused) { }
    }

    public class SplusStructAttribute : Attribute { public SplusStructAttribute(int a, bool b, bool c) { } }

    public class Wait
    {
        readonly SplusObject owner;
        internal Wait(SplusObject owner) { this.owner = owner; }
        public void RemoveFromList() { owner.RemoveWait(this); }
    }

    public abstract class SplusObject
    {
        static int running;
        [ThreadStatic] static SplusObject current;
        readonly object gate = new object();
        long nextTicket, serving;
        readonly List<Wait> waits = new List<Wait>();

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        public SplusStructureBase NVRAM { get; set; }

        /// <summary>Host side: parameter values by join number, given before LogosSplusInitialize.</summary>
        public readonly Dictionary<uint, ushort> ParameterValues = new Dictionary<uint, ushort>();

        /// <summary>Host side: the number of module events running, in all modules.</summary>
        public static int RunningEvents => Volatile.Read(ref running);

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding encoding) { }

        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object obj) => obj;

        internal void Fire(List<InputChangeHandlerWrapper> handlers, SignalEventArgs args)
        {
            foreach (var h in handlers)
                Run(() => h.Handler(args));
        }

        // Starts one event on its own thread; it runs when the module's earlier events let it in.
        void Run(Action work)
        {
            Interlocked.Increment(ref running);
            long ticket = Ticket();
            new Thread(() =>
            {
                Enter(ticket);
                current = this;
                try { work(); }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { current = null; Exit(); Interlocked.Decrement(ref running); }
            }) { IsBackground = true }.Start();
        }

        long Ticket() { lock (gate) return nextTicket++; }
        void Enter(long ticket) { lock (gate) while (ticket != serving) Monitor.Wait(gate); }
        void Exit() { lock (gate) { serving++; Monitor.PulseAll(gate); } }

        // A delay on an event thread lets the module's other events in meanwhile.
        internal static void Sleep(int hundredths)
        {
            var module = current;
            module?.Exit();
            Thread.Sleep(hundredths * 10);
            module?.Enter(module.Ticket());
        }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) => new SplusExecutionContext();
        protected SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();
        protected void ObjectCatchHandler(Exception e) { Console.Error.WriteLine(GetType().Name + ": " + e); }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }
        protected void ObjectFinallyHandler() { }
        protected void Trace(string text) { Console.WriteLine(text); }
        protected int Byte(CrestronString s, int position) => s.ByteAt(position);

        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            var wait = new Wait(this);
            lock (waits) waits.Add(wait);
            Task.Delay(hundredths * 10).ContinueWith(_ =>
            {
                if (IsPending(wait))
                    Run(() => { if (IsPending(wait)) callback(wait); });
            });
        }

        protected void CancelAllWait() { lock (waits) waits.Clear(); }
        internal void RemoveWait(Wait wait) { lock (waits) waits.Remove(wait); }
        bool IsPending(Wait wait) { lock (waits) return waits.Contains(wait); }
    }

    /// <summary>A string with a capacity; every read and change is atomic.</summary>
    public class CrestronString
    {
        readonly int capacity;
        string value = "";

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) : this(capacity) { }
        protected CrestronString(int capacity) { this.capacity = capacity; }

        public void UpdateValue(string s) { lock (this) value = Fit(s); }
        public override string ToString() { lock (this) return value; }
        public static implicit operator string(CrestronString s) => s.ToString();

        string Fit(string s) => s.Length > capacity ? s.Substring(0, capacity) : s;
        internal void Append(string s) { lock (this) value = Fit(value + s); }

        internal int ByteAt(int position)
        {
            lock (this) return position >= 1 && position <= value.Length ? value[position - 1] : 0;
        }

        // Cuts the first count characters off and returns them.
        internal string Cut(int count)
        {
            lock (this)
            {
                count = Math.Clamp(count, 0, value.Length);
                string head = value.Substring(0, count);
                value = value.Substring(count);
                return head;
            }
        }

        // Cuts off and returns the text up to and including the first match at or after start.
        internal string CutThrough(string match, int start)
        {
            lock (this)
            {
                int at = start >= 1 && start <= value.Length ? value.IndexOf(match, start - 1, StringComparison.Ordinal) : -1;
                return at < 0 ? "" : Cut(at + match.Length);
            }
        }
    }

    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        protected StringInput(int capacity) : base(capacity) { }
    }

    /// <summary>A live buffer: what arrives is appended, and the module takes it out.</summary>
    public class BufferInput : StringInput
    {
        readonly SplusObject owner;
        readonly int index;

        public BufferInput(uint join, int capacity, SplusObject owner) : base(capacity) { this.owner = owner; }
        public BufferInput(uint join, uint arrayBase, int capacity, SplusObject owner) : this(join, capacity, owner)
        {
            index = (int)(join - arrayBase) + 1;
        }

        /// <summary>Host side: text arrives on the input.</summary>
        public void Receive(string text)
        {
            Append(text);
            owner.Fire(OnSerialChange, new SignalEventArgs(index));
        }
    }

    /// <summary>A digital or analog input: the module reads it, the host sets it.</summary>
    public abstract class ValueInput
    {
        readonly SplusObject owner;
        readonly int index;
        protected ushort value;

        protected ValueInput(SplusObject owner, int index) { this.owner = owner; this.index = index; }
        protected void Fire(List<InputChangeHandlerWrapper> handlers) => owner.Fire(handlers, new SignalEventArgs(index));
        protected static int ArrayIndex(uint join, uint arrayBase) => (int)(join - arrayBase) + 1;
    }

    public class DigitalInput : ValueInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public DigitalInput(uint join, SplusObject owner) : base(owner, 0) { }
        public DigitalInput(uint join, uint arrayBase, SplusObject owner) : base(owner, ArrayIndex(join, arrayBase)) { }

        /// <summary>One bit: any non-zero level is 1; a rise from 0 fires OnDigitalPush.</summary>
        public ushort Value
        {
            get => value;
            set
            {
                // In this stub a fall to 0 fires nothing. The host's digital input also has
                // release and change events, which serve a module's RELEASE and CHANGE handlers.
                bool rise = this.value == 0 && value != 0;
                this.value = (ushort)(value != 0 ? 1 : 0);
                if (rise) Fire(OnDigitalPush);
            }
        }
    }

    public class AnalogInput : ValueInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();
        public AnalogInput(uint join, SplusObject owner) : base(owner, 0) { }
        public AnalogInput(uint join, uint arrayBase, SplusObject owner) : base(owner, ArrayIndex(join, arrayBase)) { }

        /// <summary>Every set fires OnAnalogChange.</summary>
        public ushort UshortValue
        {
            get => value;
            set { this.value = value; Fire(OnAnalogChange); }
        }
    }

    /// <summary>A digital or analog output: it keeps its value and hands each change on.</summary>
    public class ValueOutput
    {
        ushort value;
        public event Action<ushort> Changed;

        public ushort Value
        {
            get => value;
            set
            {
                value = Level(value);
                if (this.value == value) return;
                this.value = value;
                Changed?.Invoke(value);
            }
        }

        protected virtual ushort Level(ushort value) => value;
    }

    /// <summary>One bit: any non-zero value is stored as 1.</summary>
    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput(uint join, SplusObject owner) { }
        protected override ushort Level(ushort value) => (ushort)(value != 0 ? 1 : 0);
    }
    public class AnalogOutput : ValueOutput { public AnalogOutput(uint join, SplusObject owner) { } }

    public class StringOutput
    {
        public event Action<string> Changed;
        public string Value { get; private set; } = "";
        public StringOutput(uint join, SplusObject owner) { }

        public void UpdateValue(string s)
        {
            Value = s;
            Changed?.Invoke(s);
        }
    }

    public class UShortParameter
    {
        public ushort Value { get; }
        /// <summary>
        /// A join with no entry in ParameterValues reads 0 in this stub, whereas on the processor
        /// the program supplies every parameter's value.
        /// </summary>
        public UShortParameter(uint join, SplusObject owner) { owner.ParameterValues.TryGetValue(join, out ushort v); Value = v; }
    }

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T> : IEnumerable<T>
    {
        readonly T[] items;
        public InOutArray(int size, SplusObject owner) { items = new T[size + 1]; }

        public T this[uint i] { get => items[Check((int)i)]; set => items[Check((int)i)] = value; }
        public T this[int i] => items[Check(i)];

        int Check(int i) => i >= 1 && i < items.Length ? i : throw new IndexOutOfRangeException("element " + i);
        public IEnumerator<T> GetEnumerator() => items.Skip(1).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SocketInfo
    {
        public bool ResolveHostName { get; }
        public SocketInfo(int unused, SplusObject owner) { }
    }
}

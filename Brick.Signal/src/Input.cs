/*
 * Abstract generic base for input signals: derived types supply SetData to accept a value of type
 * T, and IsInput reports true for every instance.
 */
#pragma warning disable CS0109
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using Serilog;
using Brick;

namespace Brick.Signal
{
  public abstract class Input<T> : Signal<T>, global::Brick.Signal.IInput<T>
  {

    public new object this[string name] {get{return base[name];} set{base[name]=value;}}


    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.Type _ModelType {get {return global::Brick.Signal.SignalBase.ModelType;}}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override global::Brick.TypePath _ModelPath {get {return Input<T>.ModelPath;}}

    public static new global::Brick.Signal.Input<T> Create()
    {
      return global::Brick.Signal.SignalBase.ModelType.CreateInstance() as global::Brick.Signal.Input<T>;
    }

    public static new global::Brick.TypePath ModelPath = new TypePath(Path.Unsafe("Signal.Input"), null);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static new global::Brick.Signal._Input.ModelAttributes _ModelAttributes
      {
        // The attribute slots come from the non-generic _Input class, so every T shares the same
        // set.
        get {return _Input._ModelAttributes;}
      }

    internal new static void registerModel()
    {
      // The generic base registers no model of its own; calling this always throws.
      throw new System.Exception();
    }


    public abstract void SetData(T data);
    
    public override bool IsInput{get{return true;}}
    
    
    public new static global::Brick.Signal.Input<T> _preConstructor()
    {
      // Throws for every T, so _constructor below never returns an instance; derived types declare
      // their own factories with new.
      throw new System.Exception("Can not instantiate abstract type");
    }

    public new static global::Brick.Signal.Input<T> _constructor() {var _val = _preConstructor(); _val._initialize(); _val._TriggerOnInit(); return _val;}

    public new void _defaultAllocator()
    {
      base._defaultAllocator();
    }

    public new void _preInitialize()
    {
      base._preInitialize();
    }
    public new void _initialize()
    {
      base._initialize();
    }

    /// <summary>
    /// The flag is set before the hooks run, so each instance runs them at most once.
    /// </summary>
    public override void _TriggerOnInit()
    {
      if (this._initialized)
        return;
      this._initialized=true;

      this._TriggerDynamicChildrenOnInit();

      
      OnInit();
    }

    public Input(Object._OnlyAllocate t) : base(t){}
    public Input() {}
  }
}

# The Python side of Brick.Pythonnet: Pythonnet.Init loads this module as "brick_decorator" and
# binds the three trigger functions below, which .NET calls. Python model code registers its
# handlers with the decorators, e.g.
#
#   from brick_decorator import onInit
#   @onInit("MyModule.MyModel")
#   def init(instance): ...

# model path -> handlers fn(instance), run when an instance of that model is initialized
_onInitHandlers = {}
# simulation parameter name -> handlers fn(sim, value), run when the parameter is set
_agxParameterHandlers = {}
# handlers fn(sim, key, modKeyMask, x, y, keydown) -> bool, run on each keyboard event
_agxGuiEventHandlers = []


def onInit(path):
    """Decorator: fn(instance) runs when an instance of the model at path, or of a model
    extending it, is initialized. The model must be loaded already."""
    def decorator(fn):
        import clr
        import Brick
        _onInitHandlers.setdefault(str(path), []).append(fn)
        Brick.ModelRegistry.RegisterPythonModelInitializer(Brick.Path.Parse(str(path)))
        return fn
    return decorator


def agxParameterCallback(sim, name, type="Real"):
    """Decorator: registers the simulation parameter name ("String", "Int" or "Real") on sim;
    fn(sim, value) runs each time the parameter is set."""
    def decorator(fn):
        _agxParameterHandlers.setdefault(str(name), []).append(fn)
        sim.RegisterPythonSimulationParameterCallback(str(name), type)
        return fn
    return decorator


def agxGuiEventCallback(fn):
    """Decorator: fn(sim, key, modKeyMask, x, y, keydown) runs on each keyboard event; a true
    result marks the event as handled."""
    _agxGuiEventHandlers.append(fn)
    return fn


def triggerOnInit(chainPaths, instance):
    """Called from Pythonnet.DispatchOnInit with the paths of the instance's type origin chain
    (base first) and its value chain; each path's handlers run in that order."""
    for path in chainPaths:
        for fn in _onInitHandlers.get(str(path), []):
            fn(instance)


def triggerAgxParameterCallback(sim, name, val):
    """Called when a simulation parameter registered from Python is set."""
    for fn in _agxParameterHandlers.get(str(name), []):
        fn(sim, val)


def triggerAgxGuiEventCallback(sim, key, modKeyMask, x, y, keydown):
    """Called on a keyboard event; True when a handler handled it."""
    handled = False
    for fn in _agxGuiEventHandlers:
        if fn(sim, key, modKeyMask, x, y, keydown):
            handled = True
    return handled

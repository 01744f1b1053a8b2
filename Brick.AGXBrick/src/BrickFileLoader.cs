using System.Linq;
using Brick.Simulation;
using Serilog;

namespace Brick.AGXBrick
{
  /// <summary>
  /// Loads Brick models: a .yml model file, or a bare model path (Module.Model) when no file is
  /// given. A simulation model is returned as is; a Physics.Component is wrapped in a default
  /// simulation whose scene it becomes.
  /// </summary>
  public class BrickFileLoader : FileLoader
  {
    public override bool CanHandleFilepath(FilepathInfo filepath)
    {
      return filepath.Path == null || filepath.Extension == ".yml";
    }

    /// <summary>
    /// The model name is parsed as a type path; a null or empty name picks the file's model as
    /// LoadFile(string, TypePath) does.
    /// </summary>
    public Brick.Simulation.Simulation LoadFile(string filepath, string modelName)
    {
      var nodepath = string.IsNullOrEmpty(modelName) ? null : TypePath.Parse(modelName);
      return LoadFile(filepath, nodepath);
    }

    /// <summary>
    /// With a file, nodepath names a model in it; without one, the file's last simulation model is
    /// taken, else its last component model. Without a file, nodepath is looked up among the
    /// modules.
    /// </summary>
    public override Brick.Simulation.Simulation LoadFile(string filepath, TypePath nodepath)
    {
      _BrickModule.Init();

      Model model;
      if (filepath != null)
      {
        var file = Brick.File.FromFilepath(filepath, true);
        if (nodepath != null)
        {
          model = Model.Get(nodepath, file);
        }
        else
        {
          var models = file.Models.Select(kv => kv.Value).ToList();
          // Origins are resolved when a model loads.
          models.ForEach(m => m.Load());
          model = models.LastOrDefault(m => m.IsModel(Brick.Simulation.Simulation.ModelType))
            ?? models.LastOrDefault(m => m.IsModel(Brick.Physics.Component.ModelType));
        }
        if (model == null)
        {
          throw new BrickException(file, nodepath != null
            ? $"File {filepath} does not contain a model named {nodepath}"
            : $"File {filepath} contains no Simulation or Physics.Component model");
        }
      }
      else
      {
        if (nodepath == null)
        {
          throw new BrickException("Neither a model file nor a model path was given");
        }
        model = Model.Get(nodepath);
        if (model == null)
        {
          throw new BrickException($"Could not locate model {nodepath}");
        }
      }

      Log.Debug($"Loading model {model.Path}");
      var value = model switch
      {
        EntityType t => t.DefaultValue,
        Value v => v,
        _ => throw new BrickException(model, $"Model {model.Path} can not be instantiated"),
      };
      var obj = value.CreateInstance<Object>();

      if (obj is Brick.Simulation.Simulation sim)
      {
        return sim;
      }
      if (obj is Brick.Physics.Component component)
      {
        var wrapper = Brick.Simulation.Simulation.ModelType.CreateInstance<Brick.Simulation.Simulation>();
        wrapper.Scene = component;
        return wrapper;
      }
      throw new BrickException(model, $"Model {model.Path} is neither a Simulation nor a Physics.Component");
    }
  }
}

namespace Brick
{
    /// <summary>A named measurement kept on an object (Object.AddMetric); TimeMetric is one.</summary>
    public interface IMetric { string Name { get; } }

    /// <summary>A node that stands for a file or directory on disk.</summary>
    public interface IFileNode { string Filepath { get; } }

    // Marker interfaces of the core's models; the model classes list them as bases.
    public interface INode : IObject {}
    public interface IScope : INode {}
    public interface INamespace : IScope {}
    public interface IScannableNamespace : INamespace {}
    public interface IDocument : IScannableNamespace {}
    public interface IFile : IDocument, IFileNode {}
    public interface IDirectory : IScannableNamespace {}
    public interface IModule : IDirectory {}
    public interface IAttribute : IScope {}
    public interface IParameter : IAttribute {}
    public interface IValue : IObject {}
    public interface IType : IValue {}
    public interface IEntityType : IType {}
    public interface IFunction : IType {}
    public interface IMethod : IFunction {}
    public interface IRef : INode {}
    public interface IError : IObject {}
    public interface IAction : IObject {}
    public interface IAssertion : IObject {}
    public interface IUnittest : IObject {}
    public interface ITestSuite : IObject {}
    public interface ILabel : IObject {}
    public interface IEngine : IObject {}
    public interface IDataBinding : IObject {}
    public interface IProfile : IObject {}
    public interface IRange : IObject {}
    public interface IStream<T> : IObject {}
}

namespace Brick.Format.v4
{
    /// <summary>Reads a model's own file node into the model (Model.Load, through Model.GetParser).</summary>
    public interface IModelParser { void Parse(Model model); }
}

using System.IO;
using Brick.Scene;

namespace Brick.Physics.Mechanics;
public partial class InteractionData6D : IInteractionData6D
{
	/// <summary>
	/// Writes the seven values as "name: value" lines one indent level deeper than the caller's.
	/// Reading each property may evaluate its fallback function, so an undefined value throws here.
	/// </summary>
	public virtual void WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent)
	{
		indent = indent + 1;
		writer.WriteLine($"{indent}defaultValue: {DefaultValue}");
		writer.WriteLine($"{indent}alongNormal: {AlongNormal}");
		writer.WriteLine($"{indent}alongCross: {AlongCross}");
		writer.WriteLine($"{indent}alongTangent: {AlongTangent}");
		writer.WriteLine($"{indent}aroundNormal: {AroundNormal}");
		writer.WriteLine($"{indent}aroundCross: {AroundCross}");
		writer.WriteLine($"{indent}aroundTangent: {AroundTangent}");
		// Indentation is passed by value, so this restore only affects the local copy.
		indent = indent - 1;
	}
}

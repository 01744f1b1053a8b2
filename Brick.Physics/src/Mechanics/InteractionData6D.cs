/*
 * Writes the seven interaction coefficients as YAML lines, one indentation level below the
 * caller's. Each value is read through its property getter, so a value still derived from
 * defaultValue is written as a number.
 */
using System.IO;
using Brick.Scene;

namespace Brick.Physics.Mechanics;
public partial class InteractionData6D : IInteractionData6D
{
	public virtual void WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent)
	{
		indent = indent + 1;
		// Invariant formatting keeps doubles independent of culture, so 0.5 is written as 0.5 and
		// not 0,5.
		writer.WriteLine(System.FormattableString.Invariant($"{indent}defaultValue: {DefaultValue}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}alongNormal: {AlongNormal}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}alongCross: {AlongCross}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}alongTangent: {AlongTangent}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}aroundNormal: {AroundNormal}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}aroundCross: {AroundCross}"));
		writer.WriteLine(System.FormattableString.Invariant($"{indent}aroundTangent: {AroundTangent}"));
		indent = indent - 1;
	}
}

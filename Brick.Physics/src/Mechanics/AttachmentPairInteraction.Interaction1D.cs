/*
 * Writes the 1D interaction settings as YAML lines to a TextWriter. Interaction1D.WriteYml emits
 * the base entity output and then calls WriteYmlOnlyInternals, which is virtual. The range and
 * motor subclasses override it, call the base version first and then append their own keys. A
 * motor therefore writes enabled, stiffness, damping, constrainDof and the force bounds, then
 * name, speed and lockAtZeroSpeed. Each block's keys are written one indentation level below the
 * indent passed in.
 */
using Brick.Physics.DriveTrain;

namespace Brick.Physics.Mechanics
{
    public partial class AttachmentPairInteraction 
    {
        public partial class Interaction1D 
        {
            public double CurrentForce { get; set; }

            public override void WriteYml(Component rootComponent,
                                          string folderPath,
                                          System.IO.TextWriter writer,
                                          Indentation indent)
            {
                base.WriteYml(rootComponent,folderPath, writer,indent);
                WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            public virtual void WriteYmlOnlyInternals(Component rootComponent,
                                          string folderPath,
                                          System.IO.TextWriter writer,
                                          Indentation indent)
            {

                // Raise one level for this block's keys; the decrement at the end undoes it before
                // returning.
                indent += 1;
                writer.WriteLine($"{indent}enabled: {this.Enabled}");
                // Invariant formatting keeps a dot as the decimal separator whatever the current
                // culture, so 0.5 is never written as 0,5.
                writer.WriteLine(System.FormattableString.Invariant($"{indent}stiffness: {this.Stiffness}"));
                writer.WriteLine(System.FormattableString.Invariant($"{indent}damping: {this.Damping}"));
                writer.WriteLine($"{indent}constrainDof: {WriteYmlUtils.BooleanYmlString(this.ConstrainDof)}");

                // Dividing by a zero held in a variable yields positive and negative infinity,
                // equal to double.PositiveInfinity and double.NegativeInfinity.
                double zero = 0.0;
                double posInf = 1.0/zero;
                double negInf = -1.0/zero;

                // Unbounded limits are written as the YAML tokens .inf and -.inf instead of the
                // formatted number. With the defaults from _preInitialize, MaxForce is positive
                // infinity, so a fresh interaction writes maxForce: .inf.
                if (this.MaxForce != posInf) {
                    writer.WriteLine(System.FormattableString.Invariant($"{indent}maxForce: {this.MaxForce}"));
                }
                else {
                    writer.WriteLine($"{indent}maxForce: .inf");
                }
                if (this.MinForce != negInf) {
                    writer.WriteLine(System.FormattableString.Invariant($"{indent}minForce: {this.MinForce}"));
                }
                else {
                    writer.WriteLine($"{indent}minForce: -.inf");
                }

                indent -= 1;

            }

        }
        public partial class RangeMinMaxInteraction1D 
        {
            public override void WriteYmlOnlyInternals(Component rootComponent,
                                          string folderPath,
                                          System.IO.TextWriter writer,
                                          Indentation indent)
            {
                // The base call writes the shared force settings first, so the range keys follow
                // them in the same block.
                base.WriteYmlOnlyInternals(rootComponent,folderPath, writer,indent);
                indent += 1;


                double zero = 0.0;
                double posInf = 1.0/zero;
                double negInf = -1.0/zero;
                // Same infinity handling as the force bounds; both range values default to 0,
                // which is written as a plain 0.
                if (MaxValue != posInf) {
                    writer.WriteLine(System.FormattableString.Invariant($"{indent}maxValue: {this.MaxValue}"));
                }
                else {
                    writer.WriteLine($"{indent}maxValue: .inf");
                }
                if (MinValue != negInf) {
                    writer.WriteLine(System.FormattableString.Invariant($"{indent}minValue: {this.MinValue}"));
                }
                else {
                    writer.WriteLine($"{indent}minValue: -.inf");
                }


                indent -= 1;
            }

            /// <summary>
            /// The base WriteYml calls WriteYmlOnlyInternals virtually, so the range fields come
            /// after the base entity output.
            /// </summary>
            public override void WriteYml(Component rootComponent,
                                          string folderPath,
                                          System.IO.TextWriter writer,
                                          Indentation indent)
            {
                base.WriteYml(rootComponent,folderPath, writer,indent);
            }

        }
        public partial class MotorInteraction1D 
        {
            public double Angle {get;set;}
            public double CurrentSpeed {get;set;}

            /// <summary>
            /// Both helpers return the generated flags, which are true when no model element exists
            /// for the attribute or that element is marked default.
            /// </summary>
            private bool GetMinForceIsDefault() { 
                return this._minForceIsDefault;
            }
            private bool GetMaxForceIsDefault() { 
                return this._maxForceIsDefault;
            }

        /// <summary>
        /// This method overrides Interaction1D.WriteYmlOnlyInternals, so calls made through a
        /// base reference also write the motor fields.
        /// </summary>
        public override void WriteYmlOnlyInternals(Component rootComponent, 
                                      string folderPath, 
                                      System.IO.TextWriter writer, 
                                      Indentation indent) {

            // The Interaction1D keys come first, and the motor keys are appended after them.
            base.WriteYmlOnlyInternals(rootComponent,folderPath, writer,indent);

            indent += 1;
            // Name is a string, so no culture-invariant formatting is needed here.
            writer.WriteLine($"{indent}name: {this.Name}");
            writer.WriteLine(System.FormattableString.Invariant($"{indent}speed: {this.Speed}"));
            writer.WriteLine($"{indent}lockAtZeroSpeed: {WriteYmlUtils.BooleanYmlString(this.LockAtZeroSpeed)}");
            indent -= 1;

        }

        public override void WriteYml(Component rootComponent, 
                                      string folderPath, 
                                      System.IO.TextWriter writer, 
                                      Indentation indent) {
            // The base WriteYml dispatches to the override above, so both the base fields and
            // the motor fields are written.
            base.WriteYml(rootComponent, folderPath, writer, indent);
        }


        }
    }

}

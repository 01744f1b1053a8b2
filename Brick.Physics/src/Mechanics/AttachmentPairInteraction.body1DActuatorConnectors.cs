/*
 * Keeps this interaction's actuator connectors in insertion order; Add appends without checks, so
 * duplicates are kept.
 */
using System;
using System.Collections.Generic;
using Brick.Math;
using Brick.Physics.DriveTrain;
using Brick.Scene;

namespace Brick.Physics.Mechanics;

public partial class AttachmentPairInteraction
{
    private List<Body1DActuatorConnector> _actuatorConnectors = new ();
    public void Add(Body1DActuatorConnector actuatorConnector) {
        _actuatorConnectors.Add(actuatorConnector);
    }
    /// <summary>
    /// Returns the stored list itself, so edits through it change this interaction.
    /// </summary>
    public List<Body1DActuatorConnector> ActuatorConnectors => _actuatorConnectors;
}

/*
 * Computes a motor torque from the commanded torque plus an optional extra term, corrected by the
 * gap to the last measured torque (gain K_T) and by the measured torque's rate of change (gain
 * K_S), then clamped to MinTorque..MaxTorque. Each step, postCallback must store the new
 * measurement before InnerTorqueLoop runs once, and a flag enforces this order.
 */
using Brick;
using Brick.Scene;
using Brick.Math;
using System;

namespace Brick.Physics.DriveTrain
{
  public partial class LowLevelTorqueMotor : TorqueDrivenEngine, ILowLevelTorqueMotor
  {   
    // The computed motor torque
    public double tau_m {get; set;}

    // internal states
    private bool been_in_post_callback { get; set; } = false;
    private bool just_been_reset { get; set; } = false;

    // measured torque and old
    public double tau { get; set; }
    public double tau_old { get; set; }

    public void postCallback(double measured_torque)
    {
      been_in_post_callback = true;
      
      tau_old = tau;
      if (just_been_reset)
      {
        // After a reset, the first measurement also seeds tau_old, so tau_dot starts at zero
        // instead of jumping from 0.
        tau_old = measured_torque;
        just_been_reset = false;
      }

      tau = measured_torque;
    }

    public void reset()
    {
      tau = 0;
      tau_old = 0;

      // Lets InnerTorqueLoop run right after a reset, before any measurement arrives.
      been_in_post_callback = true;
      just_been_reset = true;

    }

    public double tau_dot(double dt)
    {
      return (tau - tau_old) / dt;
    }

    /// <summary>
    /// Computes the motor torque from the torque input.
    /// </summary>
    /// <param name="additional_torque">Torque added to the intput torque. Could arise from some friction model, say</param>
    /// <returns>The motor torque</returns>
    public double InnerTorqueLoop(double dt, double additional_torque = 0.0)
    {
      if (!been_in_post_callback)
        throw new BrickException(_ModelValue, "LowLevelTorqueMotor not been in postCallback. You may only call InnerTorqueLoop once per time step.");

      if (dt <= 0.0)
        throw new BrickException(_ModelValue, "Argument dt to InnerTorqueLoop must be > 0.0");

      var tau_dot_ = tau_dot(dt);
      var Tau = Torque + additional_torque;
      
      // For example, with Tau 10, tau 8, tau_old 6, dt 0.01 and the default gains: 10 + 3*2 +
      // 0.003*200 = 16.6.
      tau_m = Tau + K_T * (Tau - tau) + K_S * tau_dot_; 
      
      been_in_post_callback = false;

      tau_m = System.Math.Min(System.Math.Max(tau_m, MinTorque), MaxTorque);

      return tau_m;
    }

    public override void OnInit()
    {
      base.OnInit();
      
      this.Torque = 0;
      this.reset();
    }
  }
}

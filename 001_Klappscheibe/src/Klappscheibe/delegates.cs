/*
 * Declares the handler signatures for events raised around ksMode and ksMenu changes and shots.
 * Six of them pass sender, ksMode and ksMenu; four pass only sender; EvtError and EvtMessage add a
 * string.
 */
using System;
using Shooting;

namespace Klappscheibe
{
    public delegate void EvtCompetitionChanged(object sender);

    public delegate void EvtEnd(Object sender, ksMode mode, ksMenu menu);

    public delegate void EvtError(Object sender, string msg);

    public delegate void EvtMenuChanged(Object sender, ksMode mode, ksMenu menu);

    public delegate void EvtMessage(Object sender, string msg);

    public delegate void EvtModeChanged(Object sender, ksMode mode, ksMenu menu);

    public delegate void EvtRequestCompetitionChange(Object sender);

    public delegate void EvtRequestShooterChange(Object sender);

    public delegate void EvtReset(Object sender, ksMode mode, ksMenu menu);

    public delegate void EvtShooterChanged(object sender);

    /// <summary>
    /// Passes scheibe as an int, zeit as a double and spät as a bool for each reported shot.
    /// </summary>
    public delegate void EvtShot(Object sender, int scheibe, double zeit, bool spät);

    public delegate void EvtStart(Object sender, ksMode mode, ksMenu menu);

    public delegate void EvtStarting(Object sender, ksMode mode, ksMenu menu);
}

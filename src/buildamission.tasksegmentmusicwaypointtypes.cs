/*
 * Declares three plain data holders nested in the script class, with no behaviour of their own.
 * TaskSegment pairs a type string and a position with timing, heading, speed, seat, drive-style
 * and many on/off options. Music pairs a file string with a setting string, and Waypoint wraps a
 * list of positions.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.IO;
using System.Xml.Serialization;
using System.Media;
using System.Windows.Forms;
using System.Collections.Generic;
using NativeUI;

public partial class buildamission : Script
{
        #region members
    /// <summary>
    /// Only Type and position are set at construction; every other property starts at zero or false
    /// until assigned separately.
    /// </summary>
    public class TaskSegment
    {
        public TaskSegment(string Type, Vector3 position)
        {
            this.Type = Type;
            this.position = position;
        }
        public string Type { get; set; }
        public Vector3 position { get; set; }
        /// <summary>
        /// Minutes and seconds are kept apart; nothing here combines or range-checks them, so
        /// seconds of 90 stays 90.
        /// </summary>
        public int minutes { get; set; }
        public int seconds { get; set; }
        public float walkSpeed { get; set; }
        public float heading { get; set; }
        public float WanderGuardRange { get; set; }
        public int seatPos { get; set; }
        public float vecSpeed { get; set; }
        public int driveStyle { get; set; }
        public float driveToStopRange { get; set; }
        public int vecFollowHeliHeight { get; set; }
        public bool stopbeforevehicles { get; set; }
        public bool stopbeforePeds { get; set; }
        public bool avoidvehicles { get; set; }
        public bool avoidEmtyvehicles { get; set; }
        public bool avoidpeds { get; set; }
        public bool avoidObjects { get; set; }
        public bool stopAtLights { get; set; }
        public bool useBlinkers { get; set; }
        public bool allowGoingWrongWay { get; set; }
        public bool Reverse { get; set; }
        public bool takeShortestPath { get; set; }
        public bool IgnoreRoads { get; set; }
        public bool IgnoreAllPathing { get; set; }
        public bool avoidhighways { get; set; }
        public bool repeat { get; set; }
    }
    /// <summary>
    /// Without a constructor, File and Setting start as null.
    /// </summary>
    public class Music
    {
        public string File { get; set; }
        public string Setting { get; set; }
    }
    public class Waypoint
    {
        /// <summary>
        /// The caller's list reference is stored as is, so later changes to that list show through
        /// this Waypoint.
        /// </summary>
        public Waypoint(List<Vector3> position)
        {
            this.position = position;
        }

        public List<Vector3> position { get; set; }
    }
    #endregion
}

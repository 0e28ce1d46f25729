/*
 * Manages the task sequences of a mission being built, held in twenty separate lists. One method
 * removes the newest segment from whichever list the menu list item selects. The other places a
 * green, numbered map blip at a position and appends a new segment for that position to the first
 * list. Blips made here collect in a list kept beside the waypoint blip list, and the size of the
 * waypoint list sets the number each new blip shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using GTA;
using GTA.Math;
using GTA.Native;

using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Only the last segment of the chosen list is removed, so repeated calls remove segments
    /// newest first; an empty list is left unchanged.
    /// </summary>
    public void DeletTaskSeq()
    {
        // The menu's current index is turned into a number, where 0 to 19 picks one of the twenty
        // lists; any other number matches no case, and nothing happens.
        int numverIndex = objectiveTaskSeqListItem.IndexToItem(objectiveTaskSeqListItem.Index);
        int i = numverIndex;
        switch(i)
        {
            case 0: { if(my_taskSequences0.Count > 0) {my_taskSequences0.RemoveAt(my_taskSequences0.Count -1);} } break;
            case 1: { if(my_taskSequences1.Count > 0) {my_taskSequences1.RemoveAt(my_taskSequences1.Count -1);} } break;
            case 2: { if(my_taskSequences2.Count > 0) {my_taskSequences2.RemoveAt(my_taskSequences2.Count -1);} } break;
            case 3: { if(my_taskSequences3.Count > 0) {my_taskSequences3.RemoveAt(my_taskSequences3.Count -1);} } break;
            case 4: { if(my_taskSequences4.Count > 0) {my_taskSequences4.RemoveAt(my_taskSequences4.Count -1);} } break;
            case 5: { if(my_taskSequences5.Count > 0) {my_taskSequences5.RemoveAt(my_taskSequences5.Count -1);} } break;
            case 6: { if(my_taskSequences6.Count > 0) {my_taskSequences6.RemoveAt(my_taskSequences6.Count -1);} } break;
            case 7: { if(my_taskSequences7.Count > 0) {my_taskSequences7.RemoveAt(my_taskSequences7.Count -1);} } break;
            case 8: { if(my_taskSequences8.Count > 0) {my_taskSequences8.RemoveAt(my_taskSequences8.Count -1);} } break;
            case 9: { if(my_taskSequences9.Count > 0) {my_taskSequences9.RemoveAt(my_taskSequences9.Count -1);} } break;
            case 10: { if(my_taskSequences10.Count > 0) {my_taskSequences10.RemoveAt(my_taskSequences10.Count -1);} } break;
            case 11: { if(my_taskSequences11.Count > 0) {my_taskSequences11.RemoveAt(my_taskSequences11.Count -1);} } break;
            case 12: { if(my_taskSequences12.Count > 0) {my_taskSequences12.RemoveAt(my_taskSequences12.Count -1);} } break;
            case 13: { if(my_taskSequences13.Count > 0) {my_taskSequences13.RemoveAt(my_taskSequences13.Count -1);} } break;
            case 14: { if(my_taskSequences14.Count > 0) {my_taskSequences14.RemoveAt(my_taskSequences14.Count -1);} } break;
            case 15: { if(my_taskSequences15.Count > 0) {my_taskSequences15.RemoveAt(my_taskSequences15.Count -1);} } break;
            case 16: { if(my_taskSequences16.Count > 0) {my_taskSequences16.RemoveAt(my_taskSequences16.Count -1);} } break;
            case 17: { if(my_taskSequences17.Count > 0) {my_taskSequences17.RemoveAt(my_taskSequences17.Count -1);} } break;
            case 18: { if(my_taskSequences18.Count > 0) {my_taskSequences18.RemoveAt(my_taskSequences18.Count -1);} } break;
            case 19: { if(my_taskSequences19.Count > 0) {my_taskSequences19.RemoveAt(my_taskSequences19.Count -1);} } break;
        }
    }

    /// <summary>
    /// Segments created here go only into my_taskSequences0, whatever the menu currently selects.
    /// </summary>
    public void CreateTaskSegment(string type, Vector3 pos)
    {
        Blip blip = World.CreateBlip(pos);
        blip.Color = BlipColor.Green;
        my_taskseq_blips.Add(blip);
        // The number comes from the waypoint blip count, not the task blip count: with three
        // waypoint blips it shows 2, and with none it shows -1.
        blip.ShowNumber(my_waypoint_blips.Count -1);
        TaskSegment taskSequences = new TaskSegment(type,pos);
        taskSequences.Type = type;
        taskSequences.position = pos;
        my_taskSequences0.Add(taskSequences);
    }

    /// <summary>
    /// Waypoint blips only set the number shown on task blips here, and task blips are kept so they
    /// can be reached later.
    /// </summary>
    List<Blip>              my_waypoint_blips = new List<Blip>();
    List<Blip>              my_taskseq_blips  = new List<Blip>();
}

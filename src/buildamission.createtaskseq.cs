/*
 * Adds one task segment at a given world position to one of twenty per-sequence lists,
 * my_taskSequences0 through my_taskSequences19, chosen by the sequence value selected in the menu.
 * Each switch case first checks that its list holds fewer than 16 entries. It then builds the
 * segment from ten menu list values, pos, and fourteen drive checkboxes. The checked drive boxes
 * are summed into one integer mask, the repeat checkbox is recorded, and the segment is appended.
 * Its values are then written again onto the list's last entry. When the list is full, the list is
 * left unchanged and a red subtitle shows for two seconds.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
        /// <summary>
        /// Takes the world position the new task should target; pos feeds both the constructor and
        /// the position member. Nothing is returned: the only effects are one append or one
        /// subtitle, and when the selected sequence value falls outside 0 to 19 there is no effect
        /// at all.
        /// </summary>
        public void CreateTaskSeq(Vector3 pos)
        {
        // Uses the item that IndexToItem returns for the sequence list's current Index, not the
        // Index number itself, and holds it as an int. The switch therefore keys on what the list
        // holds at that position.
        int taskSeqIndex = objectiveTaskSeqListItem.IndexToItem(objectiveTaskSeqListItem.Index);
        // There are twenty cases, 0 through 19, each bound to its own list. With no default
        // branch, a value such as 20 or -1 passes through without adding a task or showing any
        // message.
        switch(taskSeqIndex)
		  

			{
			// Sequence 0 writes into my_taskSequences0. Every case below repeats this body and
			// differs only in the list it targets and the number in its full-list subtitle.
			case 0:
				// Caps the list at 16 entries. With Count 15 the new task becomes the 16th. The
				// next call sees Count 16 and takes the else branch, which shows a red (~r~)
				// subtitle for 2000 milliseconds and leaves the list unchanged.
				if(my_taskSequences0.Count <16 )
 					{
 	      				// Object initializer assignments run after the constructor, so Type and
 	      				// position end up holding the selected menu type and pos, whatever the
 	      				// constructor did with "WalkTo" and pos. Every value is the one the menu
 	      				// shows at the moment of this call.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// task and tmp are declared inside the if's braces, which lets every
    						// case reuse the names; the switch block itself is one scope, so
    						// declaring them directly under the case labels would clash. The mask
    						// starts at zero, so with no drive box checked the task stores
    						// driveStyle 0.
    						int tmp = 0;        						  								
 	      					// Each checked box adds a distinct power of two, so no sum carries
 	      					// into another flag's bit. The total therefore equals a bitwise OR of
 	      					// the chosen bits.
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					// The values jump from 32 to 128, so bit 6 (value 64) is never set by
 	      					// any checkbox in this method.
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					// 262144 is 2^18, the first of four high bits; the rest are 2^22, 2^24
 	      					// and 2^29.
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopAtLights, useBlinkers and avoidvehicles checked
 	      				// gives 128 + 256 + 4 = 388. The mask is computed only here, after the
 	      				// initializer has filled the booleans it reads.
 	      				task.driveStyle = tmp;
 	      				// The repeat flag is set after the initializer rather than inside it, and
 	      				// it is kept apart from the drive mask.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appending comes after driveStyle and repeat are assigned, so the list
 						// entry carries both from the start.
 						my_taskSequences0.Add(task);
 						
							// These writes address index Count-1, the last entry, which Add has
							// just filled with this task. They must follow Add: on an empty list
							// Count-1 would be -1 and out of range, and on a non-empty list it
							// would overwrite the previous task.
							my_taskSequences0[my_taskSequences0.Count-1].Type = task.Type;
							my_taskSequences0[my_taskSequences0.Count-1].minutes = task.minutes;
							my_taskSequences0[my_taskSequences0.Count-1].seconds = task.seconds;
							my_taskSequences0[my_taskSequences0.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences0[my_taskSequences0.Count-1].heading = task.heading;
							my_taskSequences0[my_taskSequences0.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences0[my_taskSequences0.Count-1].seatPos = task.seatPos;
							my_taskSequences0[my_taskSequences0.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences0[my_taskSequences0.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences0[my_taskSequences0.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle is written alongside the fourteen booleans it was derived
 	      					// from, so the stored mask and the stored flags agree.
 	      					my_taskSequences0[my_taskSequences0.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences0[my_taskSequences0.Count-1].repeat = task.repeat;
 	      					my_taskSequences0[my_taskSequences0.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences0[my_taskSequences0.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences0[my_taskSequences0.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences0[my_taskSequences0.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences0[my_taskSequences0.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences0[my_taskSequences0.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences0[my_taskSequences0.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences0[my_taskSequences0.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences0[my_taskSequences0.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences0[my_taskSequences0.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences0[my_taskSequences0.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences0[my_taskSequences0.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences0[my_taskSequences0.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences0[my_taskSequences0.Count-1].avoidhighways = task.avoidhighways;
							// position receives pos once more; it is the same value given to the
							// constructor and to the initializer.
							my_taskSequences0[my_taskSequences0.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 0",2000);}
				// Ends case 0; C# forbids falling through into the next case, so each section
				// needs its own break.
				break;
			// Sequence 1 targets my_taskSequences1, filled exactly as sequence 0 is.
			case 1:
				// Each list keeps its own count, so a full sequence 0 does not block this one.
				// Counts 0 through 15 pass; at 16 the sequence 1 subtitle appears in red for two
				// seconds.
				if(my_taskSequences1.Count <16 )
 					{
 	      				// Gathers ten list values through IndexToItem(Index), the pos argument,
 	      				// and fourteen checkbox states into one new segment.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Starts the mask empty; each true flag below adds its own fixed value
    						// exactly once.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					// 1024 is 2^10, the highest of the low group of bits that runs from
 	      					// bit 0 to bit 10.
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					// takeShortestPath contributes bit 18, well above the low group, so
 	      					// the low bits are unaffected by it.
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: only Reverse and IgnoreRoads checked gives 1024 +
 	      				// 4194304 = 4195328.
 	      				task.driveStyle = tmp;
 	      				// Repeat belongs to each task, not to the whole sequence: two tasks in
 	      				// this list can hold different values if the checkbox changes between
 	      				// calls.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// After this line the list holds one more entry, never more than 16.
 						my_taskSequences1.Add(task);
 						
							// Count-1 is evaluated afresh on every line after Add, so each write
							// lands on the new last entry.
							my_taskSequences1[my_taskSequences1.Count-1].Type = task.Type;
							my_taskSequences1[my_taskSequences1.Count-1].minutes = task.minutes;
							my_taskSequences1[my_taskSequences1.Count-1].seconds = task.seconds;
							my_taskSequences1[my_taskSequences1.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences1[my_taskSequences1.Count-1].heading = task.heading;
							my_taskSequences1[my_taskSequences1.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences1[my_taskSequences1.Count-1].seatPos = task.seatPos;
							my_taskSequences1[my_taskSequences1.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences1[my_taskSequences1.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences1[my_taskSequences1.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					my_taskSequences1[my_taskSequences1.Count-1].driveStyle = task.driveStyle;
 	      					// repeat is written back like the other members, keeping the stored
 	      					// entry equal to the task built above.
 	      					my_taskSequences1[my_taskSequences1.Count-1].repeat = task.repeat;
 	      					my_taskSequences1[my_taskSequences1.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences1[my_taskSequences1.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences1[my_taskSequences1.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences1[my_taskSequences1.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences1[my_taskSequences1.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences1[my_taskSequences1.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences1[my_taskSequences1.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences1[my_taskSequences1.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences1[my_taskSequences1.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences1[my_taskSequences1.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences1[my_taskSequences1.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences1[my_taskSequences1.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences1[my_taskSequences1.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences1[my_taskSequences1.Count-1].avoidhighways = task.avoidhighways;
							// The last write-back restores the position passed in as pos.
							my_taskSequences1[my_taskSequences1.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 1",2000);}
				// Ends case 1 without touching any other sequence list.
				break;
			// Sequence 2 writes into my_taskSequences2.
			case 2:
				// The cap check uses strict less-than, so exactly 16 tasks fit. A 17th attempt
				// changes nothing and only shows the sequence 2 warning.
				if(my_taskSequences2.Count <16 )
 					{
 	      				// Most members come from the menu list items. The drive booleans come from
 	      				// the TaskSeq_DriveStyle checkboxes as they stand now.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The local tmp is used only to build this task's drive mask and is
    						// discarded when the block ends.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					// avoidvehicles adds 4, which is bit 2.
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					// IgnoreRoads adds 2^22; it sits apart from takeShortestPath at 2^18
 	      					// and IgnoreAllPathing at 2^24.
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: avoidhighways with takeShortestPath gives 536870912 +
 	      				// 262144 = 537133056.
 	      				task.driveStyle = tmp;
 	      				// The repeat checkbox is read once per call, at the same moment as all the
 	      				// other menu values.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// The new segment goes to the end of my_taskSequences2, so tasks keep the
 						// order in which they were added.
 						my_taskSequences2.Add(task);
 						
							// This group of writes runs only on the path where Add has just
							// succeeded, so the list is never empty here.
							my_taskSequences2[my_taskSequences2.Count-1].Type = task.Type;
							my_taskSequences2[my_taskSequences2.Count-1].minutes = task.minutes;
							my_taskSequences2[my_taskSequences2.Count-1].seconds = task.seconds;
							my_taskSequences2[my_taskSequences2.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences2[my_taskSequences2.Count-1].heading = task.heading;
							my_taskSequences2[my_taskSequences2.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences2[my_taskSequences2.Count-1].seatPos = task.seatPos;
							my_taskSequences2[my_taskSequences2.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences2[my_taskSequences2.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences2[my_taskSequences2.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The mask stored here is the one computed above; no later step in
 	      					// this method recomputes it from the flags.
 	      					my_taskSequences2[my_taskSequences2.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences2[my_taskSequences2.Count-1].repeat = task.repeat;
 	      					my_taskSequences2[my_taskSequences2.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences2[my_taskSequences2.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences2[my_taskSequences2.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences2[my_taskSequences2.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences2[my_taskSequences2.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences2[my_taskSequences2.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences2[my_taskSequences2.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences2[my_taskSequences2.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences2[my_taskSequences2.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences2[my_taskSequences2.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences2[my_taskSequences2.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences2[my_taskSequences2.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences2[my_taskSequences2.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences2[my_taskSequences2.Count-1].avoidhighways = task.avoidhighways;
							// pos ends up in position through three assignments, and all of them
							// carry the same value.
							my_taskSequences2[my_taskSequences2.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 2",2000);}
				// Leaves the switch after sequence 2.
				break;
				// Sequence 3 targets my_taskSequences3.
				case 3:
				// With Count at 16 the whole block is skipped. The task is not built, the mask is
				// not computed, and only the red notice for sequence 3 appears.
				if(my_taskSequences3.Count <16 )
 					{
 	      				// Type is overwritten by the menu's type selection, so "WalkTo" in the
 	      				// constructor call does not decide the final Type value.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The mask is an int, and even with every box checked it stays far
    						// below int.MaxValue, as the example below shows.
    						int tmp = 0;        						  								
 	      					// stopbeforevehicles adds 1, the lowest bit, so an odd driveStyle
 	      					// always means this box was checked.
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					// avoidhighways adds 2^29, the highest bit used. Bits 30 and 31 are
 	      					// never set, so the mask is never negative.
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: all fourteen boxes checked gives 63 + 1920 + 262144 +
 	      				// 4194304 + 16777216 + 536870912 = 558106559.
 	      				task.driveStyle = tmp;
 	      				// The repeat value stays with this one entry; changing the checkbox later
 	      				// does not alter tasks already stored.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the fully built segment as the newest task of sequence 3.
 						my_taskSequences3.Add(task);
 						
							// The write-back reads from task and writes onto the last entry, in
							// the same member order as the initializer plus driveStyle, repeat and
							// position.
							my_taskSequences3[my_taskSequences3.Count-1].Type = task.Type;
							my_taskSequences3[my_taskSequences3.Count-1].minutes = task.minutes;
							my_taskSequences3[my_taskSequences3.Count-1].seconds = task.seconds;
							my_taskSequences3[my_taskSequences3.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences3[my_taskSequences3.Count-1].heading = task.heading;
							my_taskSequences3[my_taskSequences3.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences3[my_taskSequences3.Count-1].seatPos = task.seatPos;
							my_taskSequences3[my_taskSequences3.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences3[my_taskSequences3.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences3[my_taskSequences3.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle matches the mask computed above for this same task.
 	      					my_taskSequences3[my_taskSequences3.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences3[my_taskSequences3.Count-1].repeat = task.repeat;
 	      					my_taskSequences3[my_taskSequences3.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences3[my_taskSequences3.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences3[my_taskSequences3.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences3[my_taskSequences3.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences3[my_taskSequences3.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences3[my_taskSequences3.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences3[my_taskSequences3.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences3[my_taskSequences3.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences3[my_taskSequences3.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences3[my_taskSequences3.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences3[my_taskSequences3.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences3[my_taskSequences3.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences3[my_taskSequences3.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences3[my_taskSequences3.Count-1].avoidhighways = task.avoidhighways;
							// position comes last in the write-back, and the value stored is the
							// original pos.
							my_taskSequences3[my_taskSequences3.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 3",2000);}
				// Ends case 3.
				break;
			// Sequence 4 fills my_taskSequences4.
			case 4:
				// The limit is per list: sequence 4 can hold 16 tasks no matter how full the other
				// nineteen lists are.
				if(my_taskSequences4.Count <16 )
 					{
 	      				// Ten IndexToItem reads cover Type, minutes, seconds, walkSpeed, heading,
 	      				// WanderGuardRange, seatPos, vecSpeed, driveToStopRange and
 	      				// vecFollowHeliHeight.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The sum restarts at zero for every call, so flags from an earlier
    						// task never carry over.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					// avoidpeds adds 16, which is bit 4.
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					// avoidObjects adds 32, which is bit 5, the last bit of the contiguous
 	      					// low run 1 through 32.
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: avoidpeds and avoidObjects checked gives 16 + 32 = 48.
 	      				task.driveStyle = tmp;
 	      				// Repeat is stored next to the mask but never mixed into it, so the
 	      				// checkbox does not change driveStyle.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Add runs only after every member of task is final.
 						my_taskSequences4.Add(task);
 						
							// Count-1 points at the task just appended to my_taskSequences4.
							my_taskSequences4[my_taskSequences4.Count-1].Type = task.Type;
							my_taskSequences4[my_taskSequences4.Count-1].minutes = task.minutes;
							my_taskSequences4[my_taskSequences4.Count-1].seconds = task.seconds;
							my_taskSequences4[my_taskSequences4.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences4[my_taskSequences4.Count-1].heading = task.heading;
							my_taskSequences4[my_taskSequences4.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences4[my_taskSequences4.Count-1].seatPos = task.seatPos;
							my_taskSequences4[my_taskSequences4.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences4[my_taskSequences4.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences4[my_taskSequences4.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					my_taskSequences4[my_taskSequences4.Count-1].driveStyle = task.driveStyle;
 	      					// The repeat value written here is the checkbox state read a few lines
 	      					// above.
 	      					my_taskSequences4[my_taskSequences4.Count-1].repeat = task.repeat;
 	      					my_taskSequences4[my_taskSequences4.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences4[my_taskSequences4.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences4[my_taskSequences4.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences4[my_taskSequences4.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences4[my_taskSequences4.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences4[my_taskSequences4.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences4[my_taskSequences4.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences4[my_taskSequences4.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences4[my_taskSequences4.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences4[my_taskSequences4.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences4[my_taskSequences4.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences4[my_taskSequences4.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences4[my_taskSequences4.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences4[my_taskSequences4.Count-1].avoidhighways = task.avoidhighways;
							// Writes pos into position on the stored entry.
							my_taskSequences4[my_taskSequences4.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 4",2000);}
				// Ends case 4.
				break;
			// Sequence 5 targets my_taskSequences5.
			case 5:
				// The check runs before any menu value is read. On a full list the menu state is
				// ignored and only the sequence 5 subtitle appears.
				if(my_taskSequences5.Count <16 )
 					{
 	      				// Each checkbox's Checked value is a bool taken as it stands at this
 	      				// moment, and each lands in its matching member.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Builds the mask from scratch using the task's own booleans, which
    						// the initializer has just set.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					// With avoidvehicles set, bit 2 (value 4) is present in the result.
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					// IgnoreAllPathing adds 2^24.
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: IgnoreAllPathing with avoidvehicles gives 16777216 + 4 =
 	      				// 16777220.
 	      				task.driveStyle = tmp;
 	      				// Records the repeat checkbox on this task only; other tasks keep the
 	      				// value they were given.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the segment to sequence 5; the list's count rises by one.
 						my_taskSequences5.Add(task);
 						
							// Every member written here comes from the local task, and all writes
							// go to the entry Add just placed last.
							my_taskSequences5[my_taskSequences5.Count-1].Type = task.Type;
							my_taskSequences5[my_taskSequences5.Count-1].minutes = task.minutes;
							my_taskSequences5[my_taskSequences5.Count-1].seconds = task.seconds;
							my_taskSequences5[my_taskSequences5.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences5[my_taskSequences5.Count-1].heading = task.heading;
							my_taskSequences5[my_taskSequences5.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences5[my_taskSequences5.Count-1].seatPos = task.seatPos;
							my_taskSequences5[my_taskSequences5.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences5[my_taskSequences5.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences5[my_taskSequences5.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The stored mask reflects only the fourteen drive boxes; the repeat
 	      					// flag and the list values have no part in it.
 	      					my_taskSequences5[my_taskSequences5.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences5[my_taskSequences5.Count-1].repeat = task.repeat;
 	      					my_taskSequences5[my_taskSequences5.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences5[my_taskSequences5.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences5[my_taskSequences5.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences5[my_taskSequences5.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences5[my_taskSequences5.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences5[my_taskSequences5.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences5[my_taskSequences5.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences5[my_taskSequences5.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences5[my_taskSequences5.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences5[my_taskSequences5.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences5[my_taskSequences5.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences5[my_taskSequences5.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences5[my_taskSequences5.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences5[my_taskSequences5.Count-1].avoidhighways = task.avoidhighways;
							// position on the stored entry is set to pos.
							my_taskSequences5[my_taskSequences5.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 5",2000);}
				// Ends case 5.
				break;
			// Sequence 6 writes into my_taskSequences6.
			case 6:
				// The test is Count < 16, so a list that somehow held more than 16 entries would
				// also refuse further tasks.
				if(my_taskSequences6.Count <16 )
 					{
 	      				// The constructor receives "WalkTo" and pos, and the initializer then sets
 	      				// Type and position again from the menu and pos.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The accumulator begins at zero; an all-unchecked drive section
    						// leaves it there.
    						int tmp = 0;        						  								
 	      					// stopbeforevehicles contributes bit 0.
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					// stopbeforePeds contributes bit 1 (value 2).
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopbeforevehicles and stopbeforePeds checked gives 1 +
 	      				// 2 = 3.
 	      				task.driveStyle = tmp;
 	      				// Repeat is read here for sequence 6 exactly as in the other cases.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Adds the segment to my_taskSequences6.
 						my_taskSequences6.Add(task);
 						
							// These writes follow Add so that Count-1 refers to the new task
							// rather than an older one.
							my_taskSequences6[my_taskSequences6.Count-1].Type = task.Type;
							my_taskSequences6[my_taskSequences6.Count-1].minutes = task.minutes;
							my_taskSequences6[my_taskSequences6.Count-1].seconds = task.seconds;
							my_taskSequences6[my_taskSequences6.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences6[my_taskSequences6.Count-1].heading = task.heading;
							my_taskSequences6[my_taskSequences6.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences6[my_taskSequences6.Count-1].seatPos = task.seatPos;
							my_taskSequences6[my_taskSequences6.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences6[my_taskSequences6.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences6[my_taskSequences6.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The mask written here can be tested per flag: (driveStyle & 2) != 0
 	      					// recovers stopbeforePeds, for example.
 	      					my_taskSequences6[my_taskSequences6.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences6[my_taskSequences6.Count-1].repeat = task.repeat;
 	      					my_taskSequences6[my_taskSequences6.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences6[my_taskSequences6.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences6[my_taskSequences6.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences6[my_taskSequences6.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences6[my_taskSequences6.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences6[my_taskSequences6.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences6[my_taskSequences6.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences6[my_taskSequences6.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences6[my_taskSequences6.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences6[my_taskSequences6.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences6[my_taskSequences6.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences6[my_taskSequences6.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences6[my_taskSequences6.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences6[my_taskSequences6.Count-1].avoidhighways = task.avoidhighways;
							// The position write finishes the per-member copy for sequence 6.
							my_taskSequences6[my_taskSequences6.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 6",2000);}
				// Ends case 6.
				break;
			// Sequence 7 targets my_taskSequences7.
			case 7:
				// For example, a list with 15 tasks takes this one as its 16th; the very next call
				// is refused with the sequence 7 notice.
				if(my_taskSequences7.Count <16 )
 					{
 	      				// All menu-driven members are captured now; editing the menu afterwards
 	      				// does not rewrite this task.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Resets the mask accumulator for this sequence 7 task.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					// allowGoingWrongWay adds 512, which is bit 9.
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					// Reverse adds 1024, which is bit 10.
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: allowGoingWrongWay and Reverse checked gives 512 + 1024
 	      				// = 1536.
 	      				task.driveStyle = tmp;
 	      				// The repeat state is taken from the checkbox at this point and attached
 	      				// to the task.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the segment, so it becomes the last task of sequence 7.
 						my_taskSequences7.Add(task);
 						
							// Count-1 here is at least 0, because Add has just made the list
							// non-empty.
							my_taskSequences7[my_taskSequences7.Count-1].Type = task.Type;
							my_taskSequences7[my_taskSequences7.Count-1].minutes = task.minutes;
							my_taskSequences7[my_taskSequences7.Count-1].seconds = task.seconds;
							my_taskSequences7[my_taskSequences7.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences7[my_taskSequences7.Count-1].heading = task.heading;
							my_taskSequences7[my_taskSequences7.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences7[my_taskSequences7.Count-1].seatPos = task.seatPos;
							my_taskSequences7[my_taskSequences7.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences7[my_taskSequences7.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences7[my_taskSequences7.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle on the stored entry equals the sum computed for this
 	      					// call.
 	      					my_taskSequences7[my_taskSequences7.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences7[my_taskSequences7.Count-1].repeat = task.repeat;
 	      					my_taskSequences7[my_taskSequences7.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences7[my_taskSequences7.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences7[my_taskSequences7.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences7[my_taskSequences7.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences7[my_taskSequences7.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences7[my_taskSequences7.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences7[my_taskSequences7.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences7[my_taskSequences7.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences7[my_taskSequences7.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences7[my_taskSequences7.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences7[my_taskSequences7.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences7[my_taskSequences7.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences7[my_taskSequences7.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences7[my_taskSequences7.Count-1].avoidhighways = task.avoidhighways;
							// Stores pos as the entry's position.
							my_taskSequences7[my_taskSequences7.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 7",2000);}
				// Ends case 7.
				break;
			// Sequence 8 writes into my_taskSequences8.
			case 8:
				// Once 16 tasks are stored, the only feedback is the red sequence 8 subtitle,
				// shown for 2000 ms.
				if(my_taskSequences8.Count <16 )
 					{
 	      				// Type comes from objectiveTaskSeqTypeListItem; the other list items fill
 	      				// the timing, speed, heading, range and seat members.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The mask holds only bits tied to the checkboxes below; no other
    						// input contributes.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					// stopAtLights adds 128, which is bit 7.
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					// useBlinkers adds 256, which is bit 8.
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopAtLights, useBlinkers, stopbeforevehicles and
 	      				// stopbeforePeds give 128 + 256 + 1 + 2 = 387.
 	      				task.driveStyle = tmp;
 	      				// Repeat has no bit in the mask, so it is stored as its own member.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends to my_taskSequences8, growing it by exactly one.
 						my_taskSequences8.Add(task);
 						
							// The write-back relies on Add having put the new task at the end of
							// the list.
							my_taskSequences8[my_taskSequences8.Count-1].Type = task.Type;
							my_taskSequences8[my_taskSequences8.Count-1].minutes = task.minutes;
							my_taskSequences8[my_taskSequences8.Count-1].seconds = task.seconds;
							my_taskSequences8[my_taskSequences8.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences8[my_taskSequences8.Count-1].heading = task.heading;
							my_taskSequences8[my_taskSequences8.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences8[my_taskSequences8.Count-1].seatPos = task.seatPos;
							my_taskSequences8[my_taskSequences8.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences8[my_taskSequences8.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences8[my_taskSequences8.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The stored driveStyle equals 387 in the example above.
 	      					my_taskSequences8[my_taskSequences8.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences8[my_taskSequences8.Count-1].repeat = task.repeat;
 	      					my_taskSequences8[my_taskSequences8.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences8[my_taskSequences8.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences8[my_taskSequences8.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences8[my_taskSequences8.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences8[my_taskSequences8.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences8[my_taskSequences8.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences8[my_taskSequences8.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences8[my_taskSequences8.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences8[my_taskSequences8.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences8[my_taskSequences8.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences8[my_taskSequences8.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences8[my_taskSequences8.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences8[my_taskSequences8.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences8[my_taskSequences8.Count-1].avoidhighways = task.avoidhighways;
							// position takes pos, the same value as every earlier position
							// assignment in this case.
							my_taskSequences8[my_taskSequences8.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 8",2000);}
				// Ends case 8.
				break;
				// Sequence 9 targets my_taskSequences9.
				case 9:
				// The capacity test reads Count before anything is built, so a full list costs no
				// menu reads.
				if(my_taskSequences9.Count <16 )
 					{
 	      				// The fourteen drive booleans are kept as separate members as well as
 	      				// being folded into driveStyle below.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Starts the mask for a sequence 9 task at zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					// avoidEmtyvehicles adds 8, which is bit 3.
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					// avoidpeds adds 16, which is bit 4.
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: avoidEmtyvehicles and avoidpeds checked gives 8 + 16 =
 	      				// 24.
 	      				task.driveStyle = tmp;
 	      				// The repeat flag is independent of the drive boxes and is set from its
 	      				// own checkbox.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Adds the task as the newest entry of sequence 9.
 						my_taskSequences9.Add(task);
 						
							// The list now ends with this task, and Count-1 indexes it.
							my_taskSequences9[my_taskSequences9.Count-1].Type = task.Type;
							my_taskSequences9[my_taskSequences9.Count-1].minutes = task.minutes;
							my_taskSequences9[my_taskSequences9.Count-1].seconds = task.seconds;
							my_taskSequences9[my_taskSequences9.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences9[my_taskSequences9.Count-1].heading = task.heading;
							my_taskSequences9[my_taskSequences9.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences9[my_taskSequences9.Count-1].seatPos = task.seatPos;
							my_taskSequences9[my_taskSequences9.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences9[my_taskSequences9.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences9[my_taskSequences9.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// repeat on the stored entry mirrors the local task.
 	      					my_taskSequences9[my_taskSequences9.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences9[my_taskSequences9.Count-1].repeat = task.repeat;
 	      					my_taskSequences9[my_taskSequences9.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences9[my_taskSequences9.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences9[my_taskSequences9.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences9[my_taskSequences9.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences9[my_taskSequences9.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences9[my_taskSequences9.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences9[my_taskSequences9.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences9[my_taskSequences9.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences9[my_taskSequences9.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences9[my_taskSequences9.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences9[my_taskSequences9.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences9[my_taskSequences9.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences9[my_taskSequences9.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences9[my_taskSequences9.Count-1].avoidhighways = task.avoidhighways;
							// Copies the position onto the stored entry.
							my_taskSequences9[my_taskSequences9.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 9",2000);}
				// Ends case 9.
				break;
				// Sequence 10 writes into my_taskSequences10.
				case 10:
				// Sequence 10 has the same 16-task cap; its warning names sequence 10.
				if(my_taskSequences10.Count <16 )
 					{
 	      				// Menu values for minutes and seconds are stored separately, as chosen,
 	      				// without being combined here.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// A new sum begins for this task; nothing from earlier cases or calls
    						// is reused.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					// takeShortestPath adds 262144 = 2^18.
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					// IgnoreRoads adds 4194304 = 2^22.
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: takeShortestPath and IgnoreRoads checked gives 262144 +
 	      				// 4194304 = 4456448.
 	      				task.driveStyle = tmp;
 	      				// Each sequence 10 task records its own repeat choice.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends to my_taskSequences10.
 						my_taskSequences10.Add(task);
 						
							// Writes onto index Count-1, which after the append is this task.
							my_taskSequences10[my_taskSequences10.Count-1].Type = task.Type;
							my_taskSequences10[my_taskSequences10.Count-1].minutes = task.minutes;
							my_taskSequences10[my_taskSequences10.Count-1].seconds = task.seconds;
							my_taskSequences10[my_taskSequences10.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences10[my_taskSequences10.Count-1].heading = task.heading;
							my_taskSequences10[my_taskSequences10.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences10[my_taskSequences10.Count-1].seatPos = task.seatPos;
							my_taskSequences10[my_taskSequences10.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences10[my_taskSequences10.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences10[my_taskSequences10.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The mask written here is unchanged since it was computed above.
 	      					my_taskSequences10[my_taskSequences10.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences10[my_taskSequences10.Count-1].repeat = task.repeat;
 	      					my_taskSequences10[my_taskSequences10.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences10[my_taskSequences10.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences10[my_taskSequences10.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences10[my_taskSequences10.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences10[my_taskSequences10.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences10[my_taskSequences10.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences10[my_taskSequences10.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences10[my_taskSequences10.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences10[my_taskSequences10.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences10[my_taskSequences10.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences10[my_taskSequences10.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences10[my_taskSequences10.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences10[my_taskSequences10.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences10[my_taskSequences10.Count-1].avoidhighways = task.avoidhighways;
							// position is set to pos as the final step for sequence 10.
							my_taskSequences10[my_taskSequences10.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 10",2000);}
				// Ends case 10.
				break;
			// Sequence 11 targets my_taskSequences11.
			case 11:
				// Tasks 1 through 16 are accepted; the 17th call shows the sequence 11 warning and
				// changes nothing.
				if(my_taskSequences11.Count <16 )
 					{
 	      				// The initializer reads the drive checkboxes into the task before the mask
 	      				// is derived from them.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Mask accumulator for sequence 11, starting at zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					// avoidObjects adds 32. Together with the five flags above it, this
 	      					// fills bits 0 to 5 completely.
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: the first six boxes, stopbeforevehicles through
 	      				// avoidObjects, give 1 + 2 + 4 + 8 + 16 + 32 = 63.
 	      				task.driveStyle = tmp;
 	      				// The repeat choice is set before the task is stored.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the sequence 11 task.
 						my_taskSequences11.Add(task);
 						
							// This write-back must stay after Add; moved before it, Count-1 would
							// address the wrong entry or be out of range.
							my_taskSequences11[my_taskSequences11.Count-1].Type = task.Type;
							my_taskSequences11[my_taskSequences11.Count-1].minutes = task.minutes;
							my_taskSequences11[my_taskSequences11.Count-1].seconds = task.seconds;
							my_taskSequences11[my_taskSequences11.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences11[my_taskSequences11.Count-1].heading = task.heading;
							my_taskSequences11[my_taskSequences11.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences11[my_taskSequences11.Count-1].seatPos = task.seatPos;
							my_taskSequences11[my_taskSequences11.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences11[my_taskSequences11.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences11[my_taskSequences11.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle is copied next to the flag members that produced it.
 	      					my_taskSequences11[my_taskSequences11.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences11[my_taskSequences11.Count-1].repeat = task.repeat;
 	      					my_taskSequences11[my_taskSequences11.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences11[my_taskSequences11.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences11[my_taskSequences11.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences11[my_taskSequences11.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences11[my_taskSequences11.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences11[my_taskSequences11.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences11[my_taskSequences11.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences11[my_taskSequences11.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences11[my_taskSequences11.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences11[my_taskSequences11.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences11[my_taskSequences11.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences11[my_taskSequences11.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences11[my_taskSequences11.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences11[my_taskSequences11.Count-1].avoidhighways = task.avoidhighways;
							// Records pos as the stored entry's position.
							my_taskSequences11[my_taskSequences11.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 11",2000);}
				// Ends case 11.
				break;
			// Sequence 12 writes into my_taskSequences12.
			case 12:
				// A full sequence 12 list triggers the red notice; the list and the menu are left
				// as they were.
				if(my_taskSequences12.Count <16 )
 					{
 	      				// Values come from the same controls in every case; only the destination
 	      				// list differs.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The sequence 12 mask starts from zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					// stopAtLights begins the second run of bits, 7 through 10, after the
 	      					// unused bit 6.
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					// Reverse is the top of that run at 1024.
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopAtLights, useBlinkers, allowGoingWrongWay and
 	      				// Reverse give 128 + 256 + 512 + 1024 = 1920.
 	      				task.driveStyle = tmp;
 	      				// Repeat is assigned on its own line because it is not part of the mask
 	      				// calculation.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Places the finished segment at the end of sequence 12.
 						my_taskSequences12.Add(task);
 						
							// Count-1 identifies the segment appended a moment ago.
							my_taskSequences12[my_taskSequences12.Count-1].Type = task.Type;
							my_taskSequences12[my_taskSequences12.Count-1].minutes = task.minutes;
							my_taskSequences12[my_taskSequences12.Count-1].seconds = task.seconds;
							my_taskSequences12[my_taskSequences12.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences12[my_taskSequences12.Count-1].heading = task.heading;
							my_taskSequences12[my_taskSequences12.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences12[my_taskSequences12.Count-1].seatPos = task.seatPos;
							my_taskSequences12[my_taskSequences12.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences12[my_taskSequences12.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences12[my_taskSequences12.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The stored driveStyle of 1920 in the example still decodes to the
 	      					// same four flags.
 	      					my_taskSequences12[my_taskSequences12.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences12[my_taskSequences12.Count-1].repeat = task.repeat;
 	      					my_taskSequences12[my_taskSequences12.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences12[my_taskSequences12.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences12[my_taskSequences12.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences12[my_taskSequences12.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences12[my_taskSequences12.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences12[my_taskSequences12.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences12[my_taskSequences12.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences12[my_taskSequences12.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences12[my_taskSequences12.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences12[my_taskSequences12.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences12[my_taskSequences12.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences12[my_taskSequences12.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences12[my_taskSequences12.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences12[my_taskSequences12.Count-1].avoidhighways = task.avoidhighways;
							// Sets position from pos on the stored entry.
							my_taskSequences12[my_taskSequences12.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 12",2000);}
				// Ends case 12.
				break;
			// Sequence 13 targets my_taskSequences13.
			case 13:
				// This list can also reach 16 tasks. Past that, only the sequence 13 subtitle
				// shows, for two seconds.
				if(my_taskSequences13.Count <16 )
 					{
 	      				// The segment takes every member from menu state at call time, plus the
 	      				// pos argument.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Begins the mask at zero for sequence 13.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					// avoidhighways adds 536870912 = 2^29, the largest value any checkbox
 	      					// contributes.
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: only avoidhighways checked gives 536870912, a single bit
 	      				// with all lower bits clear.
 	      				task.driveStyle = tmp;
 	      				// Sets this task's repeat state from the checkbox.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends to sequence 13.
 						my_taskSequences13.Add(task);
 						
							// All writes below act on the entry stored by the Add just above.
							my_taskSequences13[my_taskSequences13.Count-1].Type = task.Type;
							my_taskSequences13[my_taskSequences13.Count-1].minutes = task.minutes;
							my_taskSequences13[my_taskSequences13.Count-1].seconds = task.seconds;
							my_taskSequences13[my_taskSequences13.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences13[my_taskSequences13.Count-1].heading = task.heading;
							my_taskSequences13[my_taskSequences13.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences13[my_taskSequences13.Count-1].seatPos = task.seatPos;
							my_taskSequences13[my_taskSequences13.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences13[my_taskSequences13.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences13[my_taskSequences13.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle on the stored entry is the value computed for this call.
 	      					my_taskSequences13[my_taskSequences13.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences13[my_taskSequences13.Count-1].repeat = task.repeat;
 	      					my_taskSequences13[my_taskSequences13.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences13[my_taskSequences13.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences13[my_taskSequences13.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences13[my_taskSequences13.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences13[my_taskSequences13.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences13[my_taskSequences13.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences13[my_taskSequences13.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences13[my_taskSequences13.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences13[my_taskSequences13.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences13[my_taskSequences13.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences13[my_taskSequences13.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences13[my_taskSequences13.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences13[my_taskSequences13.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences13[my_taskSequences13.Count-1].avoidhighways = task.avoidhighways;
							// Writes position back from task, which holds pos.
							my_taskSequences13[my_taskSequences13.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 13",2000);}
				// Ends case 13.
				break;
				// Sequence 14 writes into my_taskSequences14.
				case 14:
				// Up to 16 entries are allowed; any further attempt shows only the sequence 14
				// notice.
				if(my_taskSequences14.Count <16 )
 					{
 	      				// WanderGuardRange, seatPos and the vehicle-related values are filled
 	      				// regardless of which Type is selected.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Zeroes the accumulator for the sequence 14 mask.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					// useBlinkers adds 256.
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					// allowGoingWrongWay adds 512.
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: useBlinkers, avoidObjects and allowGoingWrongWay give
 	      				// 256 + 32 + 512 = 800.
 	      				task.driveStyle = tmp;
 	      				// Repeat is recorded for this sequence 14 task only.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the segment to my_taskSequences14.
 						my_taskSequences14.Add(task);
 						
							// After Add the newest entry sits at Count-1, which is where these
							// values go.
							my_taskSequences14[my_taskSequences14.Count-1].Type = task.Type;
							my_taskSequences14[my_taskSequences14.Count-1].minutes = task.minutes;
							my_taskSequences14[my_taskSequences14.Count-1].seconds = task.seconds;
							my_taskSequences14[my_taskSequences14.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences14[my_taskSequences14.Count-1].heading = task.heading;
							my_taskSequences14[my_taskSequences14.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences14[my_taskSequences14.Count-1].seatPos = task.seatPos;
							my_taskSequences14[my_taskSequences14.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences14[my_taskSequences14.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences14[my_taskSequences14.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// Keeps the stored mask in step with the stored flags.
 	      					my_taskSequences14[my_taskSequences14.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences14[my_taskSequences14.Count-1].repeat = task.repeat;
 	      					my_taskSequences14[my_taskSequences14.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences14[my_taskSequences14.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences14[my_taskSequences14.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences14[my_taskSequences14.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences14[my_taskSequences14.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences14[my_taskSequences14.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences14[my_taskSequences14.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences14[my_taskSequences14.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences14[my_taskSequences14.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences14[my_taskSequences14.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences14[my_taskSequences14.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences14[my_taskSequences14.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences14[my_taskSequences14.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences14[my_taskSequences14.Count-1].avoidhighways = task.avoidhighways;
							// Completes the per-member write with position.
							my_taskSequences14[my_taskSequences14.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 14",2000);}
				// Ends case 14.
				break;
				// Sequence 15 targets my_taskSequences15.
				case 15:
				// Strictly fewer than 16 are needed to add; a list at 16 shows the sequence 15
				// warning instead.
				if(my_taskSequences15.Count <16 )
 					{
 	      				// The initializer fills every member except driveStyle and repeat, which
 	      				// are assigned after it.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The mask for sequence 15 starts at zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					// IgnoreRoads contributes 2^22.
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					// IgnoreAllPathing contributes 2^24.
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: IgnoreRoads and IgnoreAllPathing give 4194304 + 16777216
 	      				// = 20971520.
 	      				task.driveStyle = tmp;
 	      				// The repeat value comes from its own checkbox and sits outside the mask.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Stores the task at the end of sequence 15.
 						my_taskSequences15.Add(task);
 						
							// The writes target index Count-1, which Add has just filled.
							my_taskSequences15[my_taskSequences15.Count-1].Type = task.Type;
							my_taskSequences15[my_taskSequences15.Count-1].minutes = task.minutes;
							my_taskSequences15[my_taskSequences15.Count-1].seconds = task.seconds;
							my_taskSequences15[my_taskSequences15.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences15[my_taskSequences15.Count-1].heading = task.heading;
							my_taskSequences15[my_taskSequences15.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences15[my_taskSequences15.Count-1].seatPos = task.seatPos;
							my_taskSequences15[my_taskSequences15.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences15[my_taskSequences15.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences15[my_taskSequences15.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The stored mask equals the computed sum, 20971520 in the example.
 	      					my_taskSequences15[my_taskSequences15.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences15[my_taskSequences15.Count-1].repeat = task.repeat;
 	      					my_taskSequences15[my_taskSequences15.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences15[my_taskSequences15.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences15[my_taskSequences15.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences15[my_taskSequences15.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences15[my_taskSequences15.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences15[my_taskSequences15.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences15[my_taskSequences15.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences15[my_taskSequences15.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences15[my_taskSequences15.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences15[my_taskSequences15.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences15[my_taskSequences15.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences15[my_taskSequences15.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences15[my_taskSequences15.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences15[my_taskSequences15.Count-1].avoidhighways = task.avoidhighways;
							// position is set from the task, which holds pos.
							my_taskSequences15[my_taskSequences15.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 15",2000);}
				// Ends case 15.
				break;
				// Sequence 16 writes into my_taskSequences16. Here the sequence number happens to
				// equal the cap, but the two numbers are unrelated.
				case 16:
				// The 16-entry cap applies here as everywhere else, and a full list gets the
				// sequence 16 notice.
				if(my_taskSequences16.Count <16 )
 					{
 	      				// Builds the segment from the same ten list values, pos and fourteen
 	      				// checkboxes.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Starts the sequence 16 mask at zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					// stopbeforePeds adds 2.
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					// avoidpeds adds 16.
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					// stopAtLights adds 128.
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopbeforePeds, avoidpeds and stopAtLights give 2 + 16 +
 	      				// 128 = 146.
 	      				task.driveStyle = tmp;
 	      				// Records the repeat checkbox on this sequence 16 task.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends to my_taskSequences16.
 						my_taskSequences16.Add(task);
 						
							// The new task is last in the list, so Count-1 reaches it.
							my_taskSequences16[my_taskSequences16.Count-1].Type = task.Type;
							my_taskSequences16[my_taskSequences16.Count-1].minutes = task.minutes;
							my_taskSequences16[my_taskSequences16.Count-1].seconds = task.seconds;
							my_taskSequences16[my_taskSequences16.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences16[my_taskSequences16.Count-1].heading = task.heading;
							my_taskSequences16[my_taskSequences16.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences16[my_taskSequences16.Count-1].seatPos = task.seatPos;
							my_taskSequences16[my_taskSequences16.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences16[my_taskSequences16.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences16[my_taskSequences16.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The mask is stored beside the flag members it came from.
 	      					my_taskSequences16[my_taskSequences16.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences16[my_taskSequences16.Count-1].repeat = task.repeat;
 	      					my_taskSequences16[my_taskSequences16.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences16[my_taskSequences16.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences16[my_taskSequences16.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences16[my_taskSequences16.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences16[my_taskSequences16.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences16[my_taskSequences16.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences16[my_taskSequences16.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences16[my_taskSequences16.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences16[my_taskSequences16.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences16[my_taskSequences16.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences16[my_taskSequences16.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences16[my_taskSequences16.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences16[my_taskSequences16.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences16[my_taskSequences16.Count-1].avoidhighways = task.avoidhighways;
							// Sets position to pos.
							my_taskSequences16[my_taskSequences16.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 16",2000);}
				// Ends case 16.
				break;
				// Sequence 17 targets my_taskSequences17.
				case 17:
				// Beyond 16 entries the only result is the sequence 17 subtitle in red.
				if(my_taskSequences17.Count <16 )
 					{
 	      				// Reads every menu control once to build this task.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// The mask accumulator starts empty for sequence 17.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					// avoidvehicles adds 4.
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					// avoidObjects adds 32.
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: avoidvehicles, avoidEmtyvehicles, avoidpeds and
 	      				// avoidObjects give 4 + 8 + 16 + 32 = 60.
 	      				task.driveStyle = tmp;
 	      				// Assigns the repeat state before the task is appended.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the segment to sequence 17.
 						my_taskSequences17.Add(task);
 						
							// Count-1 after Add is the index of this task.
							my_taskSequences17[my_taskSequences17.Count-1].Type = task.Type;
							my_taskSequences17[my_taskSequences17.Count-1].minutes = task.minutes;
							my_taskSequences17[my_taskSequences17.Count-1].seconds = task.seconds;
							my_taskSequences17[my_taskSequences17.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences17[my_taskSequences17.Count-1].heading = task.heading;
							my_taskSequences17[my_taskSequences17.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences17[my_taskSequences17.Count-1].seatPos = task.seatPos;
							my_taskSequences17[my_taskSequences17.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences17[my_taskSequences17.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences17[my_taskSequences17.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// driveStyle written here equals the computed 60 in the example.
 	      					my_taskSequences17[my_taskSequences17.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences17[my_taskSequences17.Count-1].repeat = task.repeat;
 	      					my_taskSequences17[my_taskSequences17.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences17[my_taskSequences17.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences17[my_taskSequences17.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences17[my_taskSequences17.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences17[my_taskSequences17.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences17[my_taskSequences17.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences17[my_taskSequences17.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences17[my_taskSequences17.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences17[my_taskSequences17.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences17[my_taskSequences17.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences17[my_taskSequences17.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences17[my_taskSequences17.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences17[my_taskSequences17.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences17[my_taskSequences17.Count-1].avoidhighways = task.avoidhighways;
							// position on the stored entry becomes pos.
							my_taskSequences17[my_taskSequences17.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 17",2000);}
				// Ends case 17.
				break;
				// Sequence 18 writes into my_taskSequences18.
				case 18:
				// At 16 entries this list refuses more and shows the sequence 18 message for 2000
				// ms.
				if(my_taskSequences18.Count <16 )
 					{
 	      				// Type and the other list values are those selected when this method runs.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Starts the sequence 18 mask at zero.
    						int tmp = 0;        						  								
 	      					// stopbeforevehicles sets the lowest bit.
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					// avoidhighways sets the highest bit in use, 2^29.
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: stopbeforevehicles and avoidhighways give 1 + 536870912
 	      				// = 536870913, the lowest and highest bits together.
 	      				task.driveStyle = tmp;
 	      				// The repeat flag is set from the checkbox for this task.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends to my_taskSequences18.
 						my_taskSequences18.Add(task);
 						
							// These writes land on the last entry, which is this task.
							my_taskSequences18[my_taskSequences18.Count-1].Type = task.Type;
							my_taskSequences18[my_taskSequences18.Count-1].minutes = task.minutes;
							my_taskSequences18[my_taskSequences18.Count-1].seconds = task.seconds;
							my_taskSequences18[my_taskSequences18.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences18[my_taskSequences18.Count-1].heading = task.heading;
							my_taskSequences18[my_taskSequences18.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences18[my_taskSequences18.Count-1].seatPos = task.seatPos;
							my_taskSequences18[my_taskSequences18.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences18[my_taskSequences18.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences18[my_taskSequences18.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The stored mask of 536870913 in the example keeps both bits intact.
 	      					my_taskSequences18[my_taskSequences18.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences18[my_taskSequences18.Count-1].repeat = task.repeat;
 	      					my_taskSequences18[my_taskSequences18.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences18[my_taskSequences18.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences18[my_taskSequences18.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences18[my_taskSequences18.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences18[my_taskSequences18.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences18[my_taskSequences18.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences18[my_taskSequences18.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences18[my_taskSequences18.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences18[my_taskSequences18.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences18[my_taskSequences18.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences18[my_taskSequences18.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences18[my_taskSequences18.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences18[my_taskSequences18.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences18[my_taskSequences18.Count-1].avoidhighways = task.avoidhighways;
							// Writes pos into position.
							my_taskSequences18[my_taskSequences18.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 18",2000);}
				// Ends case 18.
				break;
				// Sequence 19 targets my_taskSequences19, the highest sequence handled. Larger
				// values match no case.
				case 19:
				// The cap of 16 holds for the last list too; a full one shows the sequence 19
				// warning.
				if(my_taskSequences19.Count <16 )
 					{
 	      				// Builds the final case's segment from the menu and pos, like every other
 	      				// case.
 	      				var task = new TaskSegment("WalkTo", pos)
 	      				{
 	      				Type = objectiveTaskSeqTypeListItem.IndexToItem(objectiveTaskSeqTypeListItem.Index),
 	      				position = pos,
 	      				minutes = objectiveTaskSeqTimeListItem.IndexToItem(objectiveTaskSeqTimeListItem.Index),
 	      				seconds = objectiveTaskSeqTimeSecondsListItem.IndexToItem(objectiveTaskSeqTimeSecondsListItem.Index),
 	      				walkSpeed = objectiveTaskSeqWalkSpeedListItem.IndexToItem(objectiveTaskSeqWalkSpeedListItem.Index),
 	      				heading = objectiveTaskSeqHeadingListItem.IndexToItem(objectiveTaskSeqHeadingListItem.Index),
 	      				WanderGuardRange = objectiveTaskSeqWanderGuardListItem.IndexToItem(objectiveTaskSeqWanderGuardListItem.Index),
 	      				seatPos = objectiveTaskSeqSeatPosListItem.IndexToItem(objectiveTaskSeqSeatPosListItem.Index),
 	      				vecSpeed = objectiveTaskSeqDriveSpeedListItem.IndexToItem(objectiveTaskSeqDriveSpeedListItem.Index),
 	      				driveToStopRange = objectiveTaskSeqDriveToStopRangeListItem.IndexToItem(objectiveTaskSeqDriveToStopRangeListItem.Index),
 	      				vecFollowHeliHeight = objectiveTaskSeqVecFollowHeliAltListItem.IndexToItem(objectiveTaskSeqVecFollowHeliAltListItem.Index),
 	      				stopbeforevehicles =  TaskSeq_DriveStyle_stopbeforevehicles_Button.Checked,
 	      				stopbeforePeds = TaskSeq_DriveStyle_stopbeforePeds_Button.Checked,
 	      				avoidvehicles = TaskSeq_DriveStyle_avoidvehicles_Button.Checked,
 	      				avoidEmtyvehicles = TaskSeq_DriveStyle_avoidEmtyvehicles_Button.Checked,
 	      				avoidpeds = TaskSeq_DriveStyle_avoidpeds_Button.Checked,
 	      				avoidObjects = TaskSeq_DriveStyle_avoidObjects_Button.Checked,
 	      				stopAtLights = TaskSeq_DriveStyle_stopAtLights_Button.Checked,
 	      				useBlinkers = TaskSeq_DriveStyle_useBlinkers_Button.Checked,
 	      				allowGoingWrongWay = TaskSeq_DriveStyle_allowGoingWrongWay_Button.Checked,
 	      				Reverse = TaskSeq_DriveStyle_Reverse_Button.Checked,
 	      				takeShortestPath = TaskSeq_DriveStyle_takeShortestPath_Button.Checked,
 	      				IgnoreRoads = TaskSeq_DriveStyle_IgnoreRoads_Button.Checked,
 	      				IgnoreAllPathing = TaskSeq_DriveStyle_IgnoreAllPathing_Button.Checked,
 	      				avoidhighways = TaskSeq_DriveStyle_avoidhighways_Button.Checked
 	      				};
    						// Sequence 19 mask accumulator, starting at zero.
    						int tmp = 0;        						  								
 	      					if (task.stopbeforevehicles)  			{ tmp = tmp + 1;}
 	      					if (task.stopbeforePeds)  				{ tmp = tmp + 2;}
 	      					if (task.avoidvehicles)   				{ tmp = tmp + 4;}
 	      					if (task.avoidEmtyvehicles)				{ tmp = tmp + 8;}
 	      					if (task.avoidpeds)   					{ tmp = tmp + 16;}
 	      					if (task.avoidObjects)					{ tmp = tmp + 32;}
 	      					if (task.stopAtLights)					{ tmp = tmp + 128;}
 	      					// useBlinkers contributes 256.
 	      					if (task.useBlinkers)					{ tmp = tmp + 256;}
 	      					if (task.allowGoingWrongWay)		{ tmp = tmp + 512;}
 	      					// Reverse contributes 1024.
 	      					if (task.Reverse)   					{ tmp = tmp + 1024;}
 	      					if (task.takeShortestPath)				{ tmp = tmp + 262144;}
 	      					if (task.IgnoreRoads)					{ tmp = tmp + 4194304;}
 	      					// IgnoreAllPathing contributes 16777216.
 	      					if (task.IgnoreAllPathing)			{ tmp = tmp + 16777216;}
 	      					if (task.avoidhighways)				{ tmp = tmp + 536870912;}
 	      				// Worked example: useBlinkers, Reverse and IgnoreAllPathing give 256 +
 	      				// 1024 + 16777216 = 16778496.
 	      				task.driveStyle = tmp;
 	      				// Stores the repeat choice on this task.
 	      				task.repeat = TaskSeq_Repeat_Button.Checked;
 						// Appends the segment to sequence 19.
 						my_taskSequences19.Add(task);
 						
							// Count-1 now identifies the task just appended.
							my_taskSequences19[my_taskSequences19.Count-1].Type = task.Type;
							my_taskSequences19[my_taskSequences19.Count-1].minutes = task.minutes;
							my_taskSequences19[my_taskSequences19.Count-1].seconds = task.seconds;
							my_taskSequences19[my_taskSequences19.Count-1].walkSpeed = task.walkSpeed;
							my_taskSequences19[my_taskSequences19.Count-1].heading = task.heading;
							my_taskSequences19[my_taskSequences19.Count-1].WanderGuardRange = task.WanderGuardRange;
							my_taskSequences19[my_taskSequences19.Count-1].seatPos = task.seatPos;
							my_taskSequences19[my_taskSequences19.Count-1].vecSpeed = task.vecSpeed;
							my_taskSequences19[my_taskSequences19.Count-1].driveToStopRange = task.driveToStopRange;
							my_taskSequences19[my_taskSequences19.Count-1].vecFollowHeliHeight = task.vecFollowHeliHeight;
 	      					// The mask stored for this task is the 16778496 of the example when
 	      					// those three boxes are checked.
 	      					my_taskSequences19[my_taskSequences19.Count-1].driveStyle = task.driveStyle;
 	      					my_taskSequences19[my_taskSequences19.Count-1].repeat = task.repeat;
 	      					my_taskSequences19[my_taskSequences19.Count-1].stopbeforevehicles = task.stopbeforevehicles;
 	      					my_taskSequences19[my_taskSequences19.Count-1].stopbeforePeds = task.stopbeforePeds;
 	      					my_taskSequences19[my_taskSequences19.Count-1].avoidvehicles = task.avoidvehicles;
 	      					my_taskSequences19[my_taskSequences19.Count-1].avoidEmtyvehicles = task.avoidEmtyvehicles;
 	      					my_taskSequences19[my_taskSequences19.Count-1].avoidpeds = task.avoidpeds;
 	      					my_taskSequences19[my_taskSequences19.Count-1].avoidObjects = task.avoidObjects;
 	      					my_taskSequences19[my_taskSequences19.Count-1].stopAtLights = task.stopAtLights;
 	      					my_taskSequences19[my_taskSequences19.Count-1].useBlinkers = task.useBlinkers;
 	      					my_taskSequences19[my_taskSequences19.Count-1].allowGoingWrongWay = task.allowGoingWrongWay;
 	      					my_taskSequences19[my_taskSequences19.Count-1].Reverse = task.Reverse;
 	      					my_taskSequences19[my_taskSequences19.Count-1].takeShortestPath = task.takeShortestPath;
 	      					my_taskSequences19[my_taskSequences19.Count-1].IgnoreRoads = task.IgnoreRoads;
 	      					my_taskSequences19[my_taskSequences19.Count-1].IgnoreAllPathing = task.IgnoreAllPathing;
 	      					my_taskSequences19[my_taskSequences19.Count-1].avoidhighways = task.avoidhighways;
							// position is written last, as in every case.
							my_taskSequences19[my_taskSequences19.Count-1].position = task.position;
					}
					else {UI.ShowSubtitle("~r~Max Tasks For Task Sequence 19",2000);}
				// Ends case 19, the final case; control then leaves the method.
				break;
			}
        }
}

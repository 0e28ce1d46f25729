/*
 * Marks and tracks a "destroy vehicles" objective. Each call shows the objective text, then walks
 * twenty index-aligned pairs of vehicle and tag lists. Living vehicles whose tag equals the last
 * entry of my_Objectivepeds_Task get a red vehicle-deathmatch blip, and dead vehicles have their
 * blip scaled to zero. The live matching vehicles are counted, and when none are left the shared
 * MissionFlow and MisstionIndex fields move the mission on. my_Objectivepeds_Task must hold at
 * least one entry before a call, and each my_vecsNumberN list must be at least as long as its
 * my_vecsN partner.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using NativeUI;
using GTA;
using GTA.Native;
using GTA.Math;

public partial class buildamission : GTA.Script
{
	/// <summary>
	/// Current mission step; set to the caller's flow value once every target vehicle of the
	/// current objective is gone.
	/// </summary>
	private int MissionFlow = 0;
	/// <summary>
	/// Twenty vehicle buckets, my_vecs0 to my_vecs19, each paired by index with the int list of the
	/// same number, so that my_vecsNumberN[i] is the objective tag of my_vecsN[i].
	/// </summary>
	private List<GTA.Vehicle> my_vecs0= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs1= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs2= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs3= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs4= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs5= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs6= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs7= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs8= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs9= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs10= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs11= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs12= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs13= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs14= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs15= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs16= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs17= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs18= new List<GTA.Vehicle>();
	private List<GTA.Vehicle> my_vecs19= new List<GTA.Vehicle>();
	/// <summary>
	/// Objective tags for the vehicles in the matching my_vecsN list; an entry is compared against
	/// the last value of my_Objectivepeds_Task to decide whether its vehicle is a current target.
	/// </summary>
	private List<int> my_vecsNumber0= new List<int>();
	private List<int> my_vecsNumber1= new List<int>();
	private List<int> my_vecsNumber2= new List<int>();
	private List<int> my_vecsNumber3= new List<int>();
	private List<int> my_vecsNumber4= new List<int>();
	private List<int> my_vecsNumber5= new List<int>();
	private List<int> my_vecsNumber6= new List<int>();
	private List<int> my_vecsNumber7= new List<int>();
	private List<int> my_vecsNumber8= new List<int>();
	private List<int> my_vecsNumber9= new List<int>();
	private List<int> my_vecsNumber10= new List<int>();
	private List<int> my_vecsNumber11= new List<int>();
	private List<int> my_vecsNumber12= new List<int>();
	private List<int> my_vecsNumber13= new List<int>();
	private List<int> my_vecsNumber14= new List<int>();
	private List<int> my_vecsNumber15= new List<int>();
	private List<int> my_vecsNumber16= new List<int>();
	private List<int> my_vecsNumber17= new List<int>();
	private List<int> my_vecsNumber18= new List<int>();
	private List<int> my_vecsNumber19= new List<int>();
	/// <summary>
	/// Incremented by one each time a destroy-vehicles objective finds no living targets left.
	/// </summary>
	private int MisstionIndex = 0;
	/// <summary>
	/// Only its last element is read here; it holds the tag of the objective now in progress, so
	/// reading it on an empty list throws.
	/// </summary>
	private List<int> my_Objectivepeds_Task = new List<int>();
	/// <summary>
	/// Inside CheckObjectiveDestroyVehicles a string parameter with this same name shadows this
	/// list, so the method never touches the field.
	/// </summary>
	private List<string> my_Objectiveped_Pickup_Type = new List<string>();

/// <summary>
/// Returns nothing; its result is the side effect on MissionFlow and MisstionIndex, plus the blips
/// it adds or resizes. Among the parameters, only text and flow are read.
/// </summary>
private void CheckObjectiveDestroyVehicles(int flow, string type, string text, float x, float y, float z, float destinationPosx, float destinationPosy, float destinationPosz, bool my_objective_has_destination, bool my_objective_has_pickup, string my_Objectiveped_Pickup_Type, bool kill_all_actors, string Objectiveped_Pickup_Text, int tasks, float heading){
			
			// Repeats the objective text every time the method runs, so the subtitle stays on
			// screen for as long as callers keep calling.
			UI.ShowSubtitle(text);
			// Counts the living target vehicles found in this pass; it starts at zero on each
			// call, so completion depends only on what is alive right now.
			int xa =0;
			// Bucket 0. The same two-step body is repeated for each of the twenty buckets,
			// changing only the list number.
			for (int i =0; i < my_vecs0.Count; i++){
			// Any dead vehicle, whatever its tag, has its blip hidden by scaling it to zero rather
			// than removing it.
			if ( my_vecs0[i].IsAlive == false)
			{
 my_vecs0[i].CurrentBlip.Scale =0.0f;
			}	
			// Tag test: with my_Objectivepeds_Task = [3, 7], only vehicles tagged 7 match, and a
			// vehicle tagged 3 from an earlier objective is ignored.
			if (my_vecsNumber0[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
// A target that is already destroyed skips this block and adds nothing to xa, so only survivors
// keep the objective open.
if (my_vecs0[i].IsAlive){
	Vector3 blipPos =  my_vecs0[i].Position;
	// The raised copy of the position is computed but is not passed to the blip calls that follow.
	blipPos.Z += 5.5F;
	// A blip is created only if none exists, so calling again each time reuses the same blip
	// instead of stacking new ones.
	if (my_vecs0[i].CurrentBlip.Exists() == false)
	{
	my_vecs0[i].AddBlip();
	}
	// Scale, sprite and colour are reapplied on every pass, which also restores a blip that was
	// shrunk to zero earlier.
	my_vecs0[i].CurrentBlip.Scale = 1.0F;
	my_vecs0[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs0[i].CurrentBlip.Color = BlipColor.Red;
 // One living target found; a single survivor in any bucket is enough to stop the advance at the
 // end.
 xa+=1;
}
			}

 }
			// Bucket 1, handled exactly as bucket 0; xa keeps accumulating across buckets rather
			// than resetting per list.
			for (int i =0; i < my_vecs1.Count; i++){
			if ( my_vecs1[i].IsAlive == false)
			{
 my_vecs1[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber1[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs1[i].IsAlive){
	Vector3 blipPos =  my_vecs1[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs1[i].CurrentBlip.Exists() == false)
	{
	my_vecs1[i].AddBlip();
	}
	my_vecs1[i].CurrentBlip.Scale = 1.0F;
	my_vecs1[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs1[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 2; its tags come from my_vecsNumber2 at the same index.
			for (int i =0; i < my_vecs2.Count; i++){
			if ( my_vecs2[i].IsAlive == false)
			{
 my_vecs2[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber2[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs2[i].IsAlive){
	Vector3 blipPos =  my_vecs2[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs2[i].CurrentBlip.Exists() == false)
	{
	my_vecs2[i].AddBlip();
	}
	my_vecs2[i].CurrentBlip.Scale = 1.0F;
	my_vecs2[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs2[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 3; a dead vehicle here is hidden even if it belongs to another objective's
			// tag.
			for (int i =0; i < my_vecs3.Count; i++){
			if ( my_vecs3[i].IsAlive == false)
			{
 my_vecs3[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber3[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs3[i].IsAlive){
	Vector3 blipPos =  my_vecs3[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs3[i].CurrentBlip.Exists() == false)
	{
	my_vecs3[i].AddBlip();
	}
	my_vecs3[i].CurrentBlip.Scale = 1.0F;
	my_vecs3[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs3[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 4, same target test against the last task entry.
			for (int i =0; i < my_vecs4.Count; i++){
			if ( my_vecs4[i].IsAlive == false)
			{
 my_vecs4[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber4[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs4[i].IsAlive){
	Vector3 blipPos =  my_vecs4[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs4[i].CurrentBlip.Exists() == false)
	{
	my_vecs4[i].AddBlip();
	}
	my_vecs4[i].CurrentBlip.Scale = 1.0F;
	my_vecs4[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs4[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 5; an empty list skips the loop and leaves xa unchanged.
			for (int i =0; i < my_vecs5.Count; i++){
			if ( my_vecs5[i].IsAlive == false)
			{
 my_vecs5[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber5[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs5[i].IsAlive){
	Vector3 blipPos =  my_vecs5[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs5[i].CurrentBlip.Exists() == false)
	{
	my_vecs5[i].AddBlip();
	}
	my_vecs5[i].CurrentBlip.Scale = 1.0F;
	my_vecs5[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs5[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 6.
			for (int i =0; i < my_vecs6.Count; i++){
			if ( my_vecs6[i].IsAlive == false)
			{
 my_vecs6[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber6[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs6[i].IsAlive){
	Vector3 blipPos =  my_vecs6[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs6[i].CurrentBlip.Exists() == false)
	{
	my_vecs6[i].AddBlip();
	}
	my_vecs6[i].CurrentBlip.Scale = 1.0F;
	my_vecs6[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs6[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 7.
			for (int i =0; i < my_vecs7.Count; i++){
			if ( my_vecs7[i].IsAlive == false)
			{
 my_vecs7[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber7[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs7[i].IsAlive){
	Vector3 blipPos =  my_vecs7[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs7[i].CurrentBlip.Exists() == false)
	{
	my_vecs7[i].AddBlip();
	}
	my_vecs7[i].CurrentBlip.Scale = 1.0F;
	my_vecs7[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs7[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 8.
			for (int i =0; i < my_vecs8.Count; i++){
			if ( my_vecs8[i].IsAlive == false)
			{
 my_vecs8[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber8[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs8[i].IsAlive){
	Vector3 blipPos =  my_vecs8[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs8[i].CurrentBlip.Exists() == false)
	{
	my_vecs8[i].AddBlip();
	}
	my_vecs8[i].CurrentBlip.Scale = 1.0F;
	my_vecs8[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs8[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 9.
			for (int i =0; i < my_vecs9.Count; i++){
			if ( my_vecs9[i].IsAlive == false)
			{
 my_vecs9[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber9[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs9[i].IsAlive){
	Vector3 blipPos =  my_vecs9[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs9[i].CurrentBlip.Exists() == false)
	{
	my_vecs9[i].AddBlip();
	}
	my_vecs9[i].CurrentBlip.Scale = 1.0F;
	my_vecs9[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs9[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 10; its living matching targets also add to the shared xa count.
			for (int i =0; i < my_vecs10.Count; i++){
			if ( my_vecs10[i].IsAlive == false)
			{
 my_vecs10[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber10[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs10[i].IsAlive){
	Vector3 blipPos =  my_vecs10[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs10[i].CurrentBlip.Exists() == false)
	{
	my_vecs10[i].AddBlip();
	}
	my_vecs10[i].CurrentBlip.Scale = 1.0F;
	my_vecs10[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs10[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 11.
			for (int i =0; i < my_vecs11.Count; i++){
			if ( my_vecs11[i].IsAlive == false)
			{
 my_vecs11[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber11[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs11[i].IsAlive){
	Vector3 blipPos =  my_vecs11[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs11[i].CurrentBlip.Exists() == false)
	{
	my_vecs11[i].AddBlip();
	}
	my_vecs11[i].CurrentBlip.Scale = 1.0F;
	my_vecs11[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs11[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 12.
			for (int i =0; i < my_vecs12.Count; i++){
			if ( my_vecs12[i].IsAlive == false)
			{
 my_vecs12[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber12[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs12[i].IsAlive){
	Vector3 blipPos =  my_vecs12[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs12[i].CurrentBlip.Exists() == false)
	{
	my_vecs12[i].AddBlip();
	}
	my_vecs12[i].CurrentBlip.Scale = 1.0F;
	my_vecs12[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs12[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 13.
			for (int i =0; i < my_vecs13.Count; i++){
			if ( my_vecs13[i].IsAlive == false)
			{
 my_vecs13[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber13[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs13[i].IsAlive){
	Vector3 blipPos =  my_vecs13[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs13[i].CurrentBlip.Exists() == false)
	{
	my_vecs13[i].AddBlip();
	}
	my_vecs13[i].CurrentBlip.Scale = 1.0F;
	my_vecs13[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs13[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 14.
			for (int i =0; i < my_vecs14.Count; i++){
			if ( my_vecs14[i].IsAlive == false)
			{
 my_vecs14[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber14[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs14[i].IsAlive){
	Vector3 blipPos =  my_vecs14[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs14[i].CurrentBlip.Exists() == false)
	{
	my_vecs14[i].AddBlip();
	}
	my_vecs14[i].CurrentBlip.Scale = 1.0F;
	my_vecs14[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs14[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 15.
			for (int i =0; i < my_vecs15.Count; i++){
			if ( my_vecs15[i].IsAlive == false)
			{
 my_vecs15[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber15[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs15[i].IsAlive){
	Vector3 blipPos =  my_vecs15[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs15[i].CurrentBlip.Exists() == false)
	{
	my_vecs15[i].AddBlip();
	}
	my_vecs15[i].CurrentBlip.Scale = 1.0F;
	my_vecs15[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs15[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 16.
			for (int i =0; i < my_vecs16.Count; i++){
			if ( my_vecs16[i].IsAlive == false)
			{
 my_vecs16[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber16[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs16[i].IsAlive){
	Vector3 blipPos =  my_vecs16[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs16[i].CurrentBlip.Exists() == false)
	{
	my_vecs16[i].AddBlip();
	}
	my_vecs16[i].CurrentBlip.Scale = 1.0F;
	my_vecs16[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs16[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 17.
			for (int i =0; i < my_vecs17.Count; i++){
			if ( my_vecs17[i].IsAlive == false)
			{
 my_vecs17[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber17[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs17[i].IsAlive){
	Vector3 blipPos =  my_vecs17[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs17[i].CurrentBlip.Exists() == false)
	{
	my_vecs17[i].AddBlip();
	}
	my_vecs17[i].CurrentBlip.Scale = 1.0F;
	my_vecs17[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs17[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 18.
			for (int i =0; i < my_vecs18.Count; i++){
			if ( my_vecs18[i].IsAlive == false)
			{
 my_vecs18[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber18[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs18[i].IsAlive){
	Vector3 blipPos =  my_vecs18[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs18[i].CurrentBlip.Exists() == false)
	{
	my_vecs18[i].AddBlip();
	}
	my_vecs18[i].CurrentBlip.Scale = 1.0F;
	my_vecs18[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs18[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			// Bucket 19, the last bucket; after it, xa holds the total of living targets across
			// all twenty lists.
			for (int i =0; i < my_vecs19.Count; i++){
			if ( my_vecs19[i].IsAlive == false)
			{
 my_vecs19[i].CurrentBlip.Scale =0.0f;
			}	
			if (my_vecsNumber19[i] == my_Objectivepeds_Task[my_Objectivepeds_Task.Count  - 1])
			{
if (my_vecs19[i].IsAlive){
	Vector3 blipPos =  my_vecs19[i].Position;
	blipPos.Z += 5.5F;
	if (my_vecs19[i].CurrentBlip.Exists() == false)
	{
	my_vecs19[i].AddBlip();
	}
	my_vecs19[i].CurrentBlip.Scale = 1.0F;
	my_vecs19[i].CurrentBlip.Sprite = BlipSprite.VehicleDeathmatch;
	my_vecs19[i].CurrentBlip.Color = BlipColor.Red;
 xa+=1;
}
			}

 }
			
 // Completion check. For example, if the only vehicle tagged 7 sits in my_vecs2 and is alive, then
 // xa is 1 and nothing changes. After it is destroyed, its blip is scaled to zero, xa stays 0,
 // MissionFlow becomes flow, and MisstionIndex goes up by one. If no vehicle carries the current
 // tag at all, the objective completes on the very first call.
 if( xa < 1){ MissionFlow = flow; MisstionIndex+=1; }}
}

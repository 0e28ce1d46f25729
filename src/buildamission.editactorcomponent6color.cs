/*
 * Reacts when the colour choice for clothing slot 6 changes in the actor menu. It reads the
 * selected category and actor index from other list items, finds that actor in one of twenty ped
 * lists, and asks the game whether the chosen drawable and texture pair is valid for slot 6. A
 * valid pair is applied to the actor at once and both slot 6 list items are labelled green
 * Available. An invalid pair leaves the actor as it is and labels both items red Not Available.
 * The handler shares state with the rest of the partial class through the menu and list item
 * fields and the my_peds0 to my_peds19 lists, which must already hold the actors the menu points
 * at.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;
using NativeUI;




public partial class buildamission : Script
{

	/// <summary>
	/// Has the shape of a NativeUI list-change handler, taking the sender menu, the changed list
	/// and a new index. The index argument is not read; every value comes from each list item's own
	/// Index at the time of the call.
	/// </summary>
	public void OnEditActorComponent6ColorListChange(UIMenu sender, UIMenuListItem list, int index)
	{
		// Both tests compare references, so changes on any other menu or list are ignored. Moving
		// the slot 6 drawable list does not enter here; only the slot 6 colour list does.
		if (sender == DeleteActorsMenu && list == actorsEditCOMPONENT6ColorVARIATIONListItem)
		{
			string weapon = actorsWeponListItem.IndexToItem(actorsWeponListItem.Index).ToString();
			string variation = actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
			// Cat picks which of the twenty ped lists holds the actor, and Ob is the position
			// inside that list. Both are the item value at the selected position, not the position
			// number itself.
			int Cat = ActorDeleteObjectiveSelectListItem.IndexToItem(ActorDeleteObjectiveSelectListItem.Index);
			int Ob = ActorDeleteOListItem.IndexToItem(ActorDeleteOListItem.Index);
			int var = actorsEditCOMPONENT0VARIATIONListItem.IndexToItem(actorsEditCOMPONENT0VARIATIONListItem.Index);
			int col = actorsEditCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT0ColorVARIATIONListItem.Index);
			int var1 = actorsEditCOMPONENT1VARIATIONListItem.IndexToItem(actorsEditCOMPONENT1VARIATIONListItem.Index);
			int col1 = actorsEditCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT1ColorVARIATIONListItem.Index);
			int var2 = actorsEditCOMPONENT2VARIATIONListItem.IndexToItem(actorsEditCOMPONENT2VARIATIONListItem.Index);
			int col2 = actorsEditCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT2ColorVARIATIONListItem.Index);
			int var3 = actorsEditCOMPONENT3VARIATIONListItem.IndexToItem(actorsEditCOMPONENT3VARIATIONListItem.Index);
			int col3 = actorsEditCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT3ColorVARIATIONListItem.Index);
			int var4 = actorsEditCOMPONENT4VARIATIONListItem.IndexToItem(actorsEditCOMPONENT4VARIATIONListItem.Index);
			int col4 = actorsEditCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT4ColorVARIATIONListItem.Index);
			int var5 = actorsEditCOMPONENT5VARIATIONListItem.IndexToItem(actorsEditCOMPONENT5VARIATIONListItem.Index);
			int col5 = actorsEditCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT5ColorVARIATIONListItem.Index);
			// v is the drawable and n the texture passed as the third and fourth arguments to both
			// natives below. v comes from the slot 6 drawable list, so changing the colour keeps
			// the current drawable and tries it with the new texture.
			int v = actorsEditCOMPONENT6VARIATIONListItem.IndexToItem(actorsEditCOMPONENT6VARIATIONListItem.Index);
			int n = actorsEditCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT6ColorVARIATIONListItem.Index);
			int var6 = actorsEditCOMPONENT7VARIATIONListItem.IndexToItem(actorsEditCOMPONENT7VARIATIONListItem.Index);
			int col6 = actorsEditCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT7ColorVARIATIONListItem.Index);
			int var7 = actorsEditCOMPONENT8VARIATIONListItem.IndexToItem(actorsEditCOMPONENT8VARIATIONListItem.Index);
			int col7 = actorsEditCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT8ColorVARIATIONListItem.Index);
			int var8 = actorsEditCOMPONENT9VARIATIONListItem.IndexToItem(actorsEditCOMPONENT9VARIATIONListItem.Index);
			int col8 = actorsEditCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT9ColorVARIATIONListItem.Index);
			int var9 = actorsEditCOMPONENT10VARIATIONListItem.IndexToItem(actorsEditCOMPONENT10VARIATIONListItem.Index);
			int col9 = actorsEditCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT10ColorVARIATIONListItem.Index);
			int var10 = actorsEditCOMPONENT11VARIATIONListItem.IndexToItem(actorsEditCOMPONENT11VARIATIONListItem.Index);
			int col10 = actorsEditCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsEditCOMPONENT11ColorVARIATIONListItem.Index);
			// Each block handles one category, and since Cat holds a single value at most one
			// block runs. Ob <= Count - 1 is the bounds check before indexing. With Cat 3, Ob 2
			// and five actors in my_peds3, 2 <= 4 passes and my_peds3[2] is used. With two actors,
			// 2 <= 1 fails and nothing changes, so the labels keep their old text. An empty list
			// gives Count - 1 of -1, so no Ob of zero or more passes. The single & evaluates both
			// sides, so Count is read on every category test.
			if (Cat == 0 & Ob <= my_peds0.Count - 1)
			{
				// Asks the game whether drawable v with texture n exists for component slot 6 on
				// this ped. The last argument is the same 2 that is passed to the setter, so the
				// check and the change describe the same request.
				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds0[Ob], 6, v, n, 2);

				// The check comes first so that only combinations the game reports as valid are
				// applied. An invalid pick never reaches the setter, and the actor keeps whatever
				// slot 6 look it had.
				if (isValidVariation)
				{
					// Applies the pair to the live actor right away, so the change shows on the
					// ped while the player scrolls through colours.
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds0[Ob], 6, v, n, 2);
					// ~g~ is the game's green text colour code. Both the drawable item and the
					// colour item get the same status, so either one shows it when highlighted.
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					// ~r~ gives red text. The actor is not touched on this path, so the label is
					// the only sign that this colour is unavailable for the current drawable.
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}


			}
			// Same steps as category 0 but on my_peds1. The twenty blocks differ only in the list
			// they read, so any change to the check or the labels has to be repeated in all of
			// them.
			if (Cat == 1 & Ob <= my_peds1.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds1[Ob], 6, v, n, 2);
				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds1[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";

				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// For example, Ob 0 with a single actor in my_peds2 passes because 0 <= 0, which is
			// the last valid index.
			if (Cat == 2 & Ob <= my_peds2.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds2[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds2[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 3 & Ob <= my_peds3.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds3[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds3[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 4 & Ob <= my_peds4.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds4[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds4[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Category 5 reads my_peds5. If that list shrinks, its Count drops and this test stops
			// the block from indexing past the end.
			if (Cat == 5 & Ob <= my_peds5.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds5[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds5[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Category 6 uses my_peds6. The 6 inside the native calls is the component slot and
			// stays fixed for every category, so it is unrelated to Cat.
			if (Cat == 6 & Ob <= my_peds6.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds6[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds6[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 7 & Ob <= my_peds7.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds7[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds7[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";

				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 8 & Ob <= my_peds8.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds8[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds8[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";

				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 9 & Ob <= my_peds9.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds9[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds9[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Categories now reach two digits. Cat 10 selects my_peds10, so the category value and
			// the list suffix match in every block.
			if (Cat == 10 & Ob <= my_peds10.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds10[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds10[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";

				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 11 & Ob <= my_peds11.Count - 1)
			{


				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds11[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds11[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}


			}
			// Cat 12 with Ob 0 needs at least one actor in my_peds12, since 0 <= Count - 1 only
			// holds when Count is 1 or more.
			if (Cat == 12 & Ob <= my_peds12.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds12[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds12[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 13 & Ob <= my_peds13.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds13[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds13[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 14 & Ob <= my_peds14.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds14[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds14[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";


				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 15 & Ob <= my_peds15.Count - 1)
			{


				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds15[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds15[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 16 & Ob <= my_peds16.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds16[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds16[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			if (Cat == 17 & Ob <= my_peds17.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds17[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds17[Ob], 6, v, n, 2);
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Category 18 passes the same slot, drawable, texture and final argument as every
			// other block.
			if (Cat == 18 & Ob <= my_peds18.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds18[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds18[Ob], 6, v, n, 2);

					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}
			// Category 19 is the last block. A Cat of 20 or more, or below 0, matches none of the
			// blocks, and the call returns without touching the actor or the labels.
			if (Cat == 19 & Ob <= my_peds19.Count - 1)
			{

				bool isValidVariation = Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID, my_peds19[Ob], 6, v, n, 2);

				if (isValidVariation)
				{
					// As in every block, the setter runs before the labels change, so an actor
					// whose look was just updated always ends with green labels.
					Function.Call(Hash.SET_PED_COMPONENT_VARIATION, my_peds19[Ob], 6, v, n, 2);

					actorsEditCOMPONENT6VARIATIONListItem.Description = "~g~Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~g~Available";
				}
				else
				{
					// Reached only when Cat is 19, Ob is in range for my_peds19 and the game
					// rejected the pair.
					actorsEditCOMPONENT6VARIATIONListItem.Description = "~r~Not Available";
					actorsEditCOMPONENT6ColorVARIATIONListItem.Description = "~r~Not Available";
				}
			}

		}
	}







}

/*
 * Applies the actor menu's clothing selections to the first ped in temp_ped whenever the
 * actorsCOMPONENT1ColorVARIATIONListItem list changes. The chosen variation mode picks the path:
 * reset to the default variation, pick a random variation, or, in Custom mode, apply a drawable
 * and texture pair to each of the twelve component slots from 0 to 11. In Custom mode each pair is
 * first checked with IS_PED_COMPONENT_VARIATION_VALID, and only valid pairs are applied. Both list
 * items of each slot then get a green or red description showing the result. The menu items and
 * temp_ped are fields shared with the rest of the partial class.
 */
using GTA;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
/// <summary>
/// Ignores the index argument and reads every value from the list items' current Index, so the
/// outcome depends only on the menu's state when the change fires.
/// </summary>
void OnActorComponent1ColorListChange(UIMenu sender,UIMenuListItem list,int index)
  {
    // Returns unless both the menu and the changed item match. This stops changes to other lists
    // in the same menu, or in other menus using the same handler, from re-dressing the ped here.
    if(sender!=actorMenu||list!=actorsCOMPONENT1ColorVARIATIONListItem)return;
    // The mode is compared as a string below. Only "Default", "Random" and "Custom" match, so any
    // other item text falls through the switch and nothing happens.
    string variationMode=actorsVARIATIONListItem.IndexToItem(actorsVARIATIONListItem.Index).ToString();
    // All twelve slots are read, not just slot 1, so Custom mode re-applies the whole outfit from
    // the menu each time.
    int drawable0=actorsCOMPONENT0VARIATIONListItem.IndexToItem(actorsCOMPONENT0VARIATIONListItem.Index);
    int texture0=actorsCOMPONENT0ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT0ColorVARIATIONListItem.Index);
    int drawable1=actorsCOMPONENT1VARIATIONListItem.IndexToItem(actorsCOMPONENT1VARIATIONListItem.Index);
    int texture1=actorsCOMPONENT1ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT1ColorVARIATIONListItem.Index);
    int drawable2=actorsCOMPONENT2VARIATIONListItem.IndexToItem(actorsCOMPONENT2VARIATIONListItem.Index);
    int texture2=actorsCOMPONENT2ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT2ColorVARIATIONListItem.Index);
    int drawable3=actorsCOMPONENT3VARIATIONListItem.IndexToItem(actorsCOMPONENT3VARIATIONListItem.Index);
    int texture3=actorsCOMPONENT3ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT3ColorVARIATIONListItem.Index);
    int drawable4=actorsCOMPONENT4VARIATIONListItem.IndexToItem(actorsCOMPONENT4VARIATIONListItem.Index);
    int texture4=actorsCOMPONENT4ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT4ColorVARIATIONListItem.Index);
    int drawable5=actorsCOMPONENT5VARIATIONListItem.IndexToItem(actorsCOMPONENT5VARIATIONListItem.Index);
    int texture5=actorsCOMPONENT5ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT5ColorVARIATIONListItem.Index);
    int drawable6=actorsCOMPONENT6VARIATIONListItem.IndexToItem(actorsCOMPONENT6VARIATIONListItem.Index);
    int texture6=actorsCOMPONENT6ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT6ColorVARIATIONListItem.Index);
    int drawable7=actorsCOMPONENT7VARIATIONListItem.IndexToItem(actorsCOMPONENT7VARIATIONListItem.Index);
    int texture7=actorsCOMPONENT7ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT7ColorVARIATIONListItem.Index);
    int drawable8=actorsCOMPONENT8VARIATIONListItem.IndexToItem(actorsCOMPONENT8VARIATIONListItem.Index);
    int texture8=actorsCOMPONENT8ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT8ColorVARIATIONListItem.Index);
    int drawable9=actorsCOMPONENT9VARIATIONListItem.IndexToItem(actorsCOMPONENT9VARIATIONListItem.Index);
    int texture9=actorsCOMPONENT9ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT9ColorVARIATIONListItem.Index);
    int drawable10=actorsCOMPONENT10VARIATIONListItem.IndexToItem(actorsCOMPONENT10VARIATIONListItem.Index);
    int texture10=actorsCOMPONENT10ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT10ColorVARIATIONListItem.Index);
    int drawable11=actorsCOMPONENT11VARIATIONListItem.IndexToItem(actorsCOMPONENT11VARIATIONListItem.Index);
    int texture11=actorsCOMPONENT11ColorVARIATIONListItem.IndexToItem(actorsCOMPONENT11ColorVARIATIONListItem.Index);
    // When temp_ped is empty the switch is skipped entirely. The ped is not touched and every
    // description keeps its previous text. Only temp_ped[0] is ever changed.
    if(temp_ped.Count>0)
    switch(variationMode)
      {
      case "Default":
      // Resets every component slot of the ped at once and ignores the drawable and texture lists.
      // Descriptions are not updated in this mode, so they still show the last Custom result.
      Function.Call(Hash.SET_PED_DEFAULT_COMPONENT_VARIATION,temp_ped[0].Handle);
      break;
      case "Random":
      // The int return value is read but discarded. As with Default, the slot lists and their
      // descriptions are left unchanged.
      Function.Call<int>(Hash.SET_PED_RANDOM_COMPONENT_VARIATION,temp_ped[0].Handle,true);
      break;
      case "Custom":
      // The same slot, drawable, texture and trailing 2 are passed to the check and to the set
      // call below, so the check covers exactly what gets applied. For example, drawable 3 and
      // texture 1 for slot 0 are applied only if this returns true.
      bool CT0000=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],0,drawable0,texture0,2);
      if(CT0000)
      {
      // Applied only after a passing check. On a failed check the ped keeps whatever slot 0
      // component it already had.
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],0,drawable0,texture0,2);
      // The ~g~ and ~r~ prefixes are GTA text colour codes, so the description shows in green or
      // red. Both the drawable and texture items get the same text because the result depends on
      // the pair, not on either value alone.
      actorsCOMPONENT0VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT0ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      // An invalid pair only changes the descriptions. It does not stop the remaining slots from
      // being checked and applied.
      actorsCOMPONENT0VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT0ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Each slot is handled independently with the same check, apply and describe pattern. The
      // slot number passed to the native must match the list items read for that slot.
      bool CT0001=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],1,drawable1,texture1,2);
      if(CT0001)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],1,drawable1,texture1,2);
      actorsCOMPONENT1VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT1ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT1VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT1ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 2 follows the same rule: a failed check leaves the ped's current slot 2 component in
      // place.
      bool CT0002=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],2,drawable2,texture2,2);
      if(CT0002)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],2,drawable2,texture2,2);
      actorsCOMPONENT2VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT2ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT2VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT2ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 3 is applied and described in the same way.
      bool CT0003=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],3,drawable3,texture3,2);
      if(CT0003)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],3,drawable3,texture3,2);
      actorsCOMPONENT3VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT3ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT3VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT3ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 4 is applied and described in the same way.
      bool CT0004=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],4,drawable4,texture4,2);
      if(CT0004)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],4,drawable4,texture4,2);
      actorsCOMPONENT4VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT4ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT4VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT4ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 5 is applied and described in the same way.
      bool CT0005=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],5,drawable5,texture5,2);
      if(CT0005)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],5,drawable5,texture5,2);
      actorsCOMPONENT5VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT5ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT5VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT5ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 6 is applied and described in the same way.
      bool CT0006=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],6,drawable6,texture6,2);
      if(CT0006)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],6,drawable6,texture6,2);
      actorsCOMPONENT6VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT6ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT6VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT6ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 7 is applied and described in the same way.
      bool CT0007=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],7,drawable7,texture7,2);
      if(CT0007)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],7,drawable7,texture7,2);
      actorsCOMPONENT7VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT7ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT7VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT7ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 8 is applied and described in the same way.
      bool CT0008=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],8,drawable8,texture8,2);
      if(CT0008)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],8,drawable8,texture8,2);
      actorsCOMPONENT8VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT8ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT8VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT8ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 9 is applied and described in the same way.
      bool CT0009=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],9,drawable9,texture9,2);
      if(CT0009)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],9,drawable9,texture9,2);
      actorsCOMPONENT9VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT9ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT9VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT9ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 10 is applied and described in the same way.
      bool CT0010=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],10,drawable10,texture10,2);
      if(CT0010)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],10,drawable10,texture10,2);
      actorsCOMPONENT10VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT10ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT10VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT10ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // Slot 11 is the last slot handled. The slots are processed in ascending order, and each set
      // call applies only to its own slot.
      bool CT0011=Function.Call<bool>(Hash.IS_PED_COMPONENT_VARIATION_VALID,temp_ped[0],11,drawable11,texture11,2);
      if(CT0011)
      {
      Function.Call(Hash.SET_PED_COMPONENT_VARIATION,temp_ped[0],11,drawable11,texture11,2);
      actorsCOMPONENT11VARIATIONListItem.Description="~g~Available";
      actorsCOMPONENT11ColorVARIATIONListItem.Description="~g~Available";
      }
      else
      {
      actorsCOMPONENT11VARIATIONListItem.Description="~r~Not Available";
      actorsCOMPONENT11ColorVARIATIONListItem.Description="~r~Not Available";
      }
      // All twelve slots have been processed by this point, whatever their individual results
      // were.
      break;
      }
  }
}

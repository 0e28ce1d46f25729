/*
 * Shows in-game phone text messages, read from per-mission settings files TextMessages3.txt to
 * TextMessages7.txt, as notifications. Each SendTextMessageSetN method follows the same path: it
 * checks that its file exists, loads it into the shared missioncamPropData field, reads a message
 * count, then builds and posts one notification per indexed entry. Every method reads TITLE to
 * find the mission folder, so TITLE must hold the mission name before any of them is called. Each
 * method blocks the calling script with a short wait after every message, so a long set delays
 * whatever called it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;


public partial class buildamission : Script
{
	//Misc variables here!
	string TITLE = "";

	/// <summary>
	/// Posts every message in set 3, one after another, and returns only after the last message's
	/// wait has finished.
	/// </summary>
	void SendTextMessageSet3()
		{
			// A missing file is not an error: the method simply posts nothing and returns.
			if (File.Exists("scripts//bam//missions//"+TITLE+"//TextMessages3.txt"))
                	{
			// Overwrites the shared missioncamPropData field, so any other code that reads that
			// field afterwards sees this text message file rather than whatever was loaded before.
			missioncamPropData = ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//TextMessages3.txt");
			int numberOfMessages = 0;
			// A missing or unreadable count falls back to 0, which the next line treats as an
			// empty set.
			numberOfMessages = missioncamPropData.GetValue<int>("settings","TextMessagescount",0);
			// Zero or negative counts exit here, before any native calls are made.
			if(numberOfMessages < 1){ return; }
				// Entries are read by index from 0 to count-1; keys look like
				// "TextMessages[0]my_text_message_message" in the "settings" section, so a gap in
				// the numbering yields an entry built entirely from defaults.
				for( int i = 0 ; i < (numberOfMessages) ; i++  ) {
				    // Load the variables from the textmessages file.
				    
				    // String variables
				    string my_text_image = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_image_image", "CHAR_MICHAEL" );
				    // Missing keys fall back to defaults: "CHAR_MICHAEL" for the picture, "Red"
				    // for the color and empty strings for sender, subject and body.
				    string my_text_color = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_color_color", "Red" );
				    string my_text_message_sender = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_sender", "" );
				    string my_text_message_subject = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_subject", "" );
				    string my_text_message_message = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_message", "" );
					// White is the text color code used when the color name matches no case below.
					string textcolor = "~w~";
						// Each known name sets both the notification flash color (RGBA) and the
						// matching inline text color code; for example "Orange" gives flash
						// 255,165,0,255 and prefix "~o~". Matching is case-sensitive, so "red"
						// hits no case, leaves the flash color untouched and keeps white text.
						switch(my_text_color) {
							case "White":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);textcolor = "~w~";break;
							case "Red":    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 000, 000, 255);textcolor = "~r~";break;
							case "Blue":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 255, 255);textcolor = "~b~";break;
							case "Green":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 255, 000, 255);textcolor = "~g~";break;
							case "Yellow": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 000, 255);textcolor = "~y~";break;
							case "Purple": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 000, 128, 255);textcolor = "~p~";break;
							case "Orange": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 000, 255);textcolor = "~o~";break;
							case "Grey":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);textcolor = "~c~";break;
						}
						// The notification text must be opened, filled and then posted in this
						// order; the body is prefixed with the chosen color code, so "Hi" in Blue
						// becomes "~b~Hi".
						Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
						Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + my_text_message_message);
						// The picture name is passed twice, and the subject is always prefixed
						// with "~c~" so it shows in grey whatever color the body uses.
						Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image, my_text_image, true, 1, my_text_message_sender, "~c~"+my_text_message_subject, 1.25f, "");
						// Once the notification is posted, the flash color is set to black, so a
						// later message whose color name matches no case gets a known value rather
						// than the previous message's color.
						Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 000, 255);
						// The next four native calls are made by raw hash; two of them take the
						// tone name "Text_Arrive_Tone", and one also takes the sound set
						// "Phone_SoundSet_Default".
						Function.Call(unchecked((Hash)(-6597340160183926447L)));
						Function.Call((Hash)88524962657658098L, "Text_Arrive_Tone");
						Function.Call((Hash)2242675453442413023L, "Text_Arrive_Tone", "Phone_SoundSet_Default");
						Function.Call((Hash)6412250883756258804L);
						// Waits until at least 200 ms of game time has passed, yielding one frame
						// at a time with Script.Wait(0) so the game keeps running; three messages
						// therefore take at least about 600 ms in total.
						int wait4 = Game.GameTime + 200;
						while (wait4 > Game.GameTime){
							Script.Wait(0);
							}
				}
			}
		}
		/// <summary>
		/// Same steps as set 3, but reads TextMessages4.txt; it also replaces missioncamPropData
		/// and blocks for about 200 ms per message.
		/// </summary>
		void SendTextMessageSet4()
		{
			// If TextMessages4.txt is absent, set 4 sends nothing.
			if (File.Exists("scripts//bam//missions//"+TITLE+"//TextMessages4.txt"))
                	{
			missioncamPropData = ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//TextMessages4.txt");
			int numberOfMessages = 0;
			numberOfMessages = missioncamPropData.GetValue<int>("settings","TextMessagescount",0);
			// An empty or negative count in TextMessages4.txt ends the method without posting.
			if(numberOfMessages < 1){ return; }
				for( int i = 0 ; i < (numberOfMessages) ; i++  ) {
				    // Load the variables from the textmessages file.
				    
				    // String variables
				    string my_text_image = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_image_image", "CHAR_MICHAEL" );
				    string my_text_color = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_color_color", "Red" );
				    string my_text_message_sender = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_sender", "" );
				    string my_text_message_subject = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_subject", "" );
				    string my_text_message_message = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_message", "" );
					string textcolor = "~w~";
						// An unknown color name keeps white text and does not set the flash color
						// for this message.
						switch(my_text_color) {
							case "White":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);textcolor = "~w~";break;
							case "Red":    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 000, 000, 255);textcolor = "~r~";break;
							case "Blue":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 255, 255);textcolor = "~b~";break;
							case "Green":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 255, 000, 255);textcolor = "~g~";break;
							case "Yellow": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 000, 255);textcolor = "~y~";break;
							case "Purple": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 000, 128, 255);textcolor = "~p~";break;
							case "Orange": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 000, 255);textcolor = "~o~";break;
							case "Grey":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);textcolor = "~c~";break;
						}
						Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
						Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + my_text_message_message);
						Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image, my_text_image, true, 1, my_text_message_sender, "~c~"+my_text_message_subject, 1.25f, "");
						Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 000, 255);
						Function.Call(unchecked((Hash)(-6597340160183926447L)));
						Function.Call((Hash)88524962657658098L, "Text_Arrive_Tone");
						Function.Call((Hash)2242675453442413023L, "Text_Arrive_Tone", "Phone_SoundSet_Default");
						Function.Call((Hash)6412250883756258804L);
						// Per-message pause of 200 ms of game time, identical to set 3.
						int wait4 = Game.GameTime + 200;
						while (wait4 > Game.GameTime){
							Script.Wait(0);
							}
				}
			}
		}
		/// <summary>
		/// Same steps as set 3 for TextMessages5.txt; the loaded file remains in missioncamPropData
		/// after the method returns.
		/// </summary>
		void SendTextMessageSet5()
		{
			// The path is built from TITLE, so set 5 is found only under the current mission's
			// folder.
			if (File.Exists("scripts//bam//missions//"+TITLE+"//TextMessages5.txt"))
                	{
			missioncamPropData = ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//TextMessages5.txt");
			int numberOfMessages = 0;
			numberOfMessages = missioncamPropData.GetValue<int>("settings","TextMessagescount",0);
			// No messages are posted when the count in TextMessages5.txt is below 1.
			if(numberOfMessages < 1){ return; }
				for( int i = 0 ; i < (numberOfMessages) ; i++  ) {
				    // Load the variables from the textmessages file.
				    
				    // String variables
				    string my_text_image = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_image_image", "CHAR_MICHAEL" );
				    string my_text_color = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_color_color", "Red" );
				    string my_text_message_sender = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_sender", "" );
				    string my_text_message_subject = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_subject", "" );
				    string my_text_message_message = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_message", "" );
					string textcolor = "~w~";
						// The color name chooses both the flash color and the body text color
						// code; unmatched names give white text.
						switch(my_text_color) {
							case "White":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);textcolor = "~w~";break;
							case "Red":    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 000, 000, 255);textcolor = "~r~";break;
							case "Blue":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 255, 255);textcolor = "~b~";break;
							case "Green":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 255, 000, 255);textcolor = "~g~";break;
							case "Yellow": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 000, 255);textcolor = "~y~";break;
							case "Purple": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 000, 128, 255);textcolor = "~p~";break;
							case "Orange": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 000, 255);textcolor = "~o~";break;
							case "Grey":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);textcolor = "~c~";break;
						}
						Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
						Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + my_text_message_message);
						// The sender is shown as given and the subject in grey, using the same
						// picture name for both picture arguments.
						Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image, my_text_image, true, 1, my_text_message_sender, "~c~"+my_text_message_subject, 1.25f, "");
						Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 000, 255);
						Function.Call(unchecked((Hash)(-6597340160183926447L)));
						Function.Call((Hash)88524962657658098L, "Text_Arrive_Tone");
						Function.Call((Hash)2242675453442413023L, "Text_Arrive_Tone", "Phone_SoundSet_Default");
						Function.Call((Hash)6412250883756258804L);
						// Blocks about 200 ms of game time after each set 5 message before reading
						// the next entry.
						int wait5 = Game.GameTime + 200;
						while (wait5 > Game.GameTime){
							Script.Wait(0);
							}
				}
			}
		}
		/// <summary>
		/// Same steps as set 3 for TextMessages6.txt.
		/// </summary>
		void SendTextMessageSet6()
		{
			// A missing TextMessages6.txt makes this method a no-op.
			if (File.Exists("scripts//bam//missions//"+TITLE+"//TextMessages6.txt"))
                	{
			missioncamPropData = ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//TextMessages6.txt");
			int numberOfMessages = 0;
			numberOfMessages = missioncamPropData.GetValue<int>("settings","TextMessagescount",0);
			// Counts below 1 in TextMessages6.txt stop here.
			if(numberOfMessages < 1){ return; }
				for( int i = 0 ; i < (numberOfMessages) ; i++  ) {
				    // Load the variables from the textmessages file.
				    
				    // String variables
				    string my_text_image = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_image_image", "CHAR_MICHAEL" );
				    string my_text_color = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_color_color", "Red" );
				    string my_text_message_sender = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_sender", "" );
				    string my_text_message_subject = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_subject", "" );
				    string my_text_message_message = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_message", "" );
					string textcolor = "~w~";
						// Case-sensitive color matching, as in the other sets.
						switch(my_text_color) {
							case "White":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);textcolor = "~w~";break;
							case "Red":    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 000, 000, 255);textcolor = "~r~";break;
							case "Blue":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 255, 255);textcolor = "~b~";break;
							case "Green":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 255, 000, 255);textcolor = "~g~";break;
							case "Yellow": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 000, 255);textcolor = "~y~";break;
							case "Purple": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 000, 128, 255);textcolor = "~p~";break;
							case "Orange": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 000, 255);textcolor = "~o~";break;
							case "Grey":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);textcolor = "~c~";break;
						}
						Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
						Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + my_text_message_message);
						Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image, my_text_image, true, 1, my_text_message_sender, "~c~"+my_text_message_subject, 1.25f, "");
						// The flash color is set to black after posting, as in the other sets.
						Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 000, 255);
						Function.Call(unchecked((Hash)(-6597340160183926447L)));
						Function.Call((Hash)88524962657658098L, "Text_Arrive_Tone");
						Function.Call((Hash)2242675453442413023L, "Text_Arrive_Tone", "Phone_SoundSet_Default");
						Function.Call((Hash)6412250883756258804L);
						// A 200 ms game-time pause per message; a set of n messages keeps the
						// caller waiting at least about n × 200 ms.
						int wait6 = Game.GameTime + 200;
						while (wait6 > Game.GameTime){
							Script.Wait(0);
							}
				}
			}
		}
		/// <summary>
		/// Same steps as set 3 for TextMessages7.txt, the last of the sets here.
		/// </summary>
		void SendTextMessageSet7()
		{
			// Set 7 is skipped silently when its file is not present in the mission folder.
			if (File.Exists("scripts//bam//missions//"+TITLE+"//TextMessages7.txt"))
                	{
			missioncamPropData = ScriptSettings.Load("scripts//bam//missions//"+TITLE+"//TextMessages7.txt");
			int numberOfMessages = 0;
			numberOfMessages = missioncamPropData.GetValue<int>("settings","TextMessagescount",0);
			// Counts below 1 in TextMessages7.txt end the method before any entry is read.
			if(numberOfMessages < 1){ return; }
				for( int i = 0 ; i < (numberOfMessages) ; i++  ) {
				    // Load the variables from the textmessages file.
				    
				    // String variables
				    string my_text_image = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_image_image", "CHAR_MICHAEL" );
				    string my_text_color = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_color_color", "Red" );
				    string my_text_message_sender = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_sender", "" );
				    string my_text_message_subject = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_subject", "" );
				    string my_text_message_message = missioncamPropData.GetValue<string>( "settings", "TextMessages[" + i +"]my_text_message_message", "" );
					string textcolor = "~w~";
						// The same eight color names are recognised; anything else leaves the text
						// white.
						switch(my_text_color) {
							case "White":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 255, 255);textcolor = "~w~";break;
							case "Red":    Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 000, 000, 255);textcolor = "~r~";break;
							case "Blue":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 255, 255);textcolor = "~b~";break;
							case "Green":  Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 255, 000, 255);textcolor = "~g~";break;
							case "Yellow": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 255, 000, 255);textcolor = "~y~";break;
							case "Purple": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 000, 128, 255);textcolor = "~p~";break;
							case "Orange": Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 255, 165, 000, 255);textcolor = "~o~";break;
							case "Grey":   Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 128, 128, 128, 255);textcolor = "~c~";break;
						}
						Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
						Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + my_text_message_message);
						// Posts the set 7 notification with the sender and a grey subject.
						Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image, my_text_image, true, 1, my_text_message_sender, "~c~"+my_text_message_subject, 1.25f, "");
						Function.Call(Hash._SET_NOTIFICATION_FLASH_COLOR, 000, 000, 000, 255);
						Function.Call(unchecked((Hash)(-6597340160183926447L)));
						Function.Call((Hash)88524962657658098L, "Text_Arrive_Tone");
						Function.Call((Hash)2242675453442413023L, "Text_Arrive_Tone", "Phone_SoundSet_Default");
						Function.Call((Hash)6412250883756258804L);
						// Last per-message pause; the method returns only after this wait ends for
						// the final entry.
						int wait7 = Game.GameTime + 200;
						while (wait7 > Game.GameTime){
							Script.Wait(0);
							}
				}
			}
		}
}

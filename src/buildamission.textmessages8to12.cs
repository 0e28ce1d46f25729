/*
 * Reads numbered text-message files for the mission folder named by TITLE and shows each entry as
 * an in-game notification with a text-arrival sound. The five methods are identical apart from the
 * file they open (TextMessages8.txt through TextMessages12.txt). Each one checks that its file
 * exists, loads it into the shared missioncamPropData field, reads a message count, then loops
 * over index-named keys, posting one notification per entry. Because missioncamPropData is
 * overwritten on each call, it holds the last loaded message file afterwards. Each call blocks its
 * script for about 200 ms of game time per message, yielding every frame while it waits.
 */
using static GTA.Native.Function;
using static GTA.Native.Hash;
using System.IO;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

public partial class buildamission : Script
{
    /// <summary>
    /// Shows every entry in TextMessages8.txt for the current mission, in index order. It does
    /// nothing if the file is absent or its count is below one, and returns only after the last
    /// message's 200 ms pause.
    /// </summary>
    private void PlayTextMessageSet8()
    {
        // If it exists load it and display all of the messages
        if (File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages8.txt"))
        {
            // Replaces the shared settings object, so anything loaded into missioncamPropData
            // before this call can no longer be reached through it.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages8.txt");
            // Get how many messages are in the settings
            int textscount = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            // A missing TextMessagescount key gives the default 0, so a zero, negative or absent
            // count returns here before any notification or sound.
            if (textscount < 1) { return; }

            // Each entry is addressed by its zero-based index inside the key name. For example,
            // with TextMessagescount=2 the keys read are TextMessages[0]my_text_... and
            // TextMessages[1]my_text_..., and entries numbered at or past the count are ignored.
            for (int count = 0; count < textscount; count++)
            {
                // Text Message Variables ---------------------------------------------
                string my_text_image_image = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_image_image", "CHAR_MICHAEL");
                // A missing colour key falls back to Red. Missing sender, subject and message keys
                // fall back to empty strings, and a missing image falls back to a fixed character
                // name.
                string my_text_color_color = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_color_color", "Red");
                string my_text_message_sender = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_sender", "");
                string my_text_message_subject = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_subject", "");
                string my_text_message_message = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_message", "");
                // Starts as the white token so that a colour name matching no case below still
                // gives the message a defined prefix. Matching is case-sensitive, so a value such
                // as red or an empty string keeps ~w~.
                string my_text_color = "~w~";
                //----------------------------------------------------------------------

                switch (my_text_color_color)
                {
                    // Each case passes four 0-255 values that follow the chosen colour name to the
                    // hash-addressed native and picks the matching ~x~ token. For example, Orange
                    // sends 255,165,0,255 and ~o~. An unmatched name skips both, so no native call
                    // is made and the prefix stays ~w~.
                    case "White":
                        Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                        my_text_color = "~w~";
                        break;
                    case "Red":
                        Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                        my_text_color = "~r~";
                        break;
                    case "Blue":
                        Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                        my_text_color = "~b~";
                        break;
                    case "Green":
                        Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                        my_text_color = "~g~";
                        break;
                    case "Yellow":
                        Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                        my_text_color = "~y~";
                        break;
                    case "Purple":
                        Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                        my_text_color = "~p~";
                        break;
                    case "Orange":
                        Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                        my_text_color = "~o~";
                        break;
                    // Grey maps to ~c~, the same token that is always put in front of the subject
                    // below.
                    case "Grey":
                        Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                        my_text_color = "~c~";
                        break;
                }
                // Builds the notification body from a literal string. The colour token is
                // prepended so the body shows in the chosen colour; for example, Green with
                // message Go sends ~g~Go.
                Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Call(Hash._ADD_TEXT_COMPONENT_STRING, my_text_color + my_text_message_message);
                // The image name fills both of the first two arguments, and the sender becomes the
                // heading. The subject always gets the grey ~c~ prefix, whatever colour was chosen
                // for the body.
                Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image_image, my_text_image_image, true, 1, my_text_message_sender, "~c~" + my_text_message_subject, 1.250000f, "");
                // Calls the same native with 0,0,0,255 after posting, so later calls start from
                // these values rather than from this message's colour.
                Call((Hash)0x17430B918701C342, 0, 0, 0, 255);

                // Stops any stream still playing before the tone is loaded, so every message
                // starts its sound from a stopped stream.
                Call(Hash.STOP_STREAM);
                Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                // Loads the arrival tone from the named sound set, then plays it as a frontend
                // stream.
                Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Call(Hash.PLAY_STREAM_FRONTEND);

                // Holds roughly 200 ms of game time per message before the next entry is read, so
                // three messages keep the caller busy for about 600 ms.
                int waitTime = Game.GameTime + 200;
                while (waitTime > Game.GameTime)
                {
                    // Wait(0) yields until the next script tick instead of sleeping. The condition
                    // is therefore checked once per frame and can overrun 200 ms by up to one
                    // frame.
                    Wait(0);
                }
            }
        }
    }
    /// <summary>
    /// Same steps as set 8, applied to TextMessages9.txt. An absent file or a count below one
    /// leaves the screen and audio untouched.
    /// </summary>
    private void PlayTextMessageSet9()
    {
        // If it exists load it and display all of the messages
        if (File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages9.txt"))
        {
            // Overwrites missioncamPropData with this file's settings, which stay loaded after the
            // method returns.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages9.txt");
            // Get how many messages are in the settings
            int textscount = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            // Returns early when the count is zero, negative or missing, so the loop below never
            // runs.
            if (textscount < 1) { return; }

            // Walks indices 0 to textscount-1. A count of 3 reads entries [0], [1] and [2], even
            // if the file defines more.
            for (int count = 0; count < textscount; count++)
            {
                // Text Message Variables ---------------------------------------------
                string my_text_image_image = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_image_image", "CHAR_MICHAEL");
                // An entry with no colour key is shown in red, not white, because Red is the
                // fallback here.
                string my_text_color_color = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_color_color", "Red");
                string my_text_message_sender = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_sender", "");
                string my_text_message_subject = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_subject", "");
                string my_text_message_message = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_message", "");
                // Keeps ~w~ whenever the colour string matches none of the case-sensitive names
                // below.
                string my_text_color = "~w~";
                //----------------------------------------------------------------------

                switch (my_text_color_color)
                {
                    case "White":
                        Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                        my_text_color = "~w~";
                        break;
                    case "Red":
                        Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                        my_text_color = "~r~";
                        break;
                    case "Blue":
                        Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                        my_text_color = "~b~";
                        break;
                    case "Green":
                        Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                        my_text_color = "~g~";
                        break;
                    case "Yellow":
                        Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                        my_text_color = "~y~";
                        break;
                    case "Purple":
                        Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                        my_text_color = "~p~";
                        break;
                    case "Orange":
                        Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                        my_text_color = "~o~";
                        break;
                    case "Grey":
                        Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                        my_text_color = "~c~";
                        break;
                }
                // The colour token is concatenated directly in front of the message, so an empty
                // message still sends just the token.
                Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Call(Hash._ADD_TEXT_COMPONENT_STRING, my_text_color + my_text_message_message);
                Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image_image, my_text_image_image, true, 1, my_text_message_sender, "~c~" + my_text_message_subject, 1.250000f, "");
                // Sets the native's values back to 0,0,0,255 once this notification is posted.
                Call((Hash)0x17430B918701C342, 0, 0, 0, 255);

                // The tone sequence repeats for every message, so a long list plays one arrival
                // sound per entry.
                Call(Hash.STOP_STREAM);
                Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Call(Hash.PLAY_STREAM_FRONTEND);

                // Blocks for about 200 ms of game time while yielding each frame, which spaces the
                // notifications apart.
                int waitTime = Game.GameTime + 200;
                while (waitTime > Game.GameTime)
                {
                    Wait(0);
                }
            }
        }
    }
    /// <summary>
    /// Same steps as set 8, applied to TextMessages10.txt for the mission named by TITLE.
    /// </summary>
    private void PlayTextMessageSet10()
    {
        // If it exists load it and display all of the messages
        if (File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages10.txt"))
        {
            // Leaves missioncamPropData pointing at TextMessages10.txt once the method returns.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages10.txt");
            // Get how many messages are in the settings
            int textscount = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            // A count below one ends the method with no visible or audible effect.
            if (textscount < 1) { return; }

            // Indexes are zero-based and written straight into the key text, so a file starting at
            // TextMessages[1] leaves entry [0] to fall back on default values.
            for (int count = 0; count < textscount; count++)
            {
                // Text Message Variables ---------------------------------------------
                string my_text_image_image = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_image_image", "CHAR_MICHAEL");
                // The Red fallback means a missing colour still triggers the native call and the
                // ~r~ prefix.
                string my_text_color_color = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_color_color", "Red");
                string my_text_message_sender = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_sender", "");
                string my_text_message_subject = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_subject", "");
                string my_text_message_message = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_message", "");
                string my_text_color = "~w~";
                //----------------------------------------------------------------------

                switch (my_text_color_color)
                {
                    case "White":
                        Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                        my_text_color = "~w~";
                        break;
                    case "Red":
                        Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                        my_text_color = "~r~";
                        break;
                    case "Blue":
                        Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                        my_text_color = "~b~";
                        break;
                    case "Green":
                        Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                        my_text_color = "~g~";
                        break;
                    case "Yellow":
                        Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                        my_text_color = "~y~";
                        break;
                    case "Purple":
                        Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                        my_text_color = "~p~";
                        break;
                    case "Orange":
                        Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                        my_text_color = "~o~";
                        break;
                    case "Grey":
                        Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                        my_text_color = "~c~";
                        break;
                }
                Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Call(Hash._ADD_TEXT_COMPONENT_STRING, my_text_color + my_text_message_message);
                // Sender and subject may be empty; they are still passed through, and the subject
                // keeps its ~c~ prefix.
                Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image_image, my_text_image_image, true, 1, my_text_message_sender, "~c~" + my_text_message_subject, 1.250000f, "");
                Call((Hash)0x17430B918701C342, 0, 0, 0, 255);

                Call(Hash.STOP_STREAM);
                Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Call(Hash.PLAY_STREAM_FRONTEND);

                // GameTime is read in milliseconds, so the deadline sits 200 ms after the sound is
                // started.
                int waitTime = Game.GameTime + 200;
                while (waitTime > Game.GameTime)
                {
                    Wait(0);
                }
            }
        }
    }
    /// <summary>
    /// Same steps as set 8, applied to TextMessages11.txt.
    /// </summary>
    private void PlayTextMessageSet11()
    {
        // If it exists load it and display all of the messages
        if (File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages11.txt"))
        {
            // Reloads the shared settings field from TextMessages11.txt, discarding whatever an
            // earlier call left there.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages11.txt");
            // Get how many messages are in the settings
            int textscount = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            // Stops before reading any entry when the count is zero, negative or absent.
            if (textscount < 1) { return; }

            // One notification, one tone and one 200 ms pause are produced per index, in ascending
            // order.
            for (int count = 0; count < textscount; count++)
            {
                // Text Message Variables ---------------------------------------------
                string my_text_image_image = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_image_image", "CHAR_MICHAEL");
                string my_text_color_color = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_color_color", "Red");
                string my_text_message_sender = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_sender", "");
                string my_text_message_subject = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_subject", "");
                string my_text_message_message = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_message", "");
                // Default prefix used when the colour text is misspelled or differs in letter case
                // from the names below.
                string my_text_color = "~w~";
                //----------------------------------------------------------------------

                switch (my_text_color_color)
                {
                    case "White":
                        Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                        my_text_color = "~w~";
                        break;
                    case "Red":
                        Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                        my_text_color = "~r~";
                        break;
                    case "Blue":
                        Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                        my_text_color = "~b~";
                        break;
                    case "Green":
                        Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                        my_text_color = "~g~";
                        break;
                    case "Yellow":
                        Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                        my_text_color = "~y~";
                        break;
                    case "Purple":
                        Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                        my_text_color = "~p~";
                        break;
                    case "Orange":
                        Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                        my_text_color = "~o~";
                        break;
                    case "Grey":
                        Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                        my_text_color = "~c~";
                        break;
                }
                Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Call(Hash._ADD_TEXT_COMPONENT_STRING, my_text_color + my_text_message_message);
                // The same image string is used for both image arguments, so the entry's single
                // image key controls the picture shown.
                Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image_image, my_text_image_image, true, 1, my_text_message_sender, "~c~" + my_text_message_subject, 1.250000f, "");
                Call((Hash)0x17430B918701C342, 0, 0, 0, 255);

                Call(Hash.STOP_STREAM);
                Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Call(Hash.PLAY_STREAM_FRONTEND);

                // The caller cannot proceed until every message in this file has had its 200 ms
                // gap.
                int waitTime = Game.GameTime + 200;
                while (waitTime > Game.GameTime)
                {
                    Wait(0);
                }
            }
        }
    }
    /// <summary>
    /// Same steps as set 8, applied to TextMessages12.txt.
    /// </summary>
    private void PlayTextMessageSet12()
    {
        // If it exists load it and display all of the messages
        if (File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages12.txt"))
        {
            // This is the last file number handled here, and it also leaves its data in
            // missioncamPropData.
            missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages12.txt");
            // Get how many messages are in the settings
            int textscount = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
            // Skips the whole routine unless TextMessagescount is at least one.
            if (textscount < 1) { return; }

            // With TextMessagescount=1 only keys prefixed TextMessages[0] are read and a single
            // notification appears.
            for (int count = 0; count < textscount; count++)
            {
                // Text Message Variables ---------------------------------------------
                string my_text_image_image = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_image_image", "CHAR_MICHAEL");
                // Falls back to Red when no colour is given for this index.
                string my_text_color_color = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_color_color", "Red");
                string my_text_message_sender = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_sender", "");
                string my_text_message_subject = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_subject", "");
                string my_text_message_message = missioncamPropData.GetValue<string>("settings", "TextMessages[" + count + "]my_text_message_message", "");
                // The white token is the result for any colour name not listed in the switch.
                string my_text_color = "~w~";
                //----------------------------------------------------------------------

                switch (my_text_color_color)
                {
                    case "White":
                        Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                        my_text_color = "~w~";
                        break;
                    case "Red":
                        Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                        my_text_color = "~r~";
                        break;
                    case "Blue":
                        Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                        my_text_color = "~b~";
                        break;
                    case "Green":
                        Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                        my_text_color = "~g~";
                        break;
                    case "Yellow":
                        Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                        my_text_color = "~y~";
                        break;
                    case "Purple":
                        Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                        my_text_color = "~p~";
                        break;
                    case "Orange":
                        Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                        my_text_color = "~o~";
                        break;
                    case "Grey":
                        Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                        my_text_color = "~c~";
                        break;
                }
                Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
                Call(Hash._ADD_TEXT_COMPONENT_STRING, my_text_color + my_text_message_message);
                // Posts the finished notification, with the colour-prefixed body, the sender as
                // heading and the grey-prefixed subject.
                Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, my_text_image_image, my_text_image_image, true, 1, my_text_message_sender, "~c~" + my_text_message_subject, 1.250000f, "");
                Call((Hash)0x17430B918701C342, 0, 0, 0, 255);

                Call(Hash.STOP_STREAM);
                Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
                Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
                Call(Hash.PLAY_STREAM_FRONTEND);

                // Waits about 200 ms of game time after each message, yielding each frame so the
                // game keeps updating during the pause.
                int waitTime = Game.GameTime + 200;
                while (waitTime > Game.GameTime)
                {
                    Wait(0);
                }
            }
        }
    }
}

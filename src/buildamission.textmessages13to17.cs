/*
 * Shows scripted phone text messages for the current mission, one method per numbered message file
 * (13 to 17). Each method looks for TextMessagesN.txt under the mission's folder, named by TITLE,
 * and loads it into the shared missioncamPropData field. It then reads a message count and, for
 * each entry, builds a game notification from image, color, sender, subject and body settings.
 * After each post it plays a phone tone and lets about 200 ms of game time pass. The five methods
 * differ only in the file number they read.
 */
using GTA;
using GTA.Math;
using GTA.Native;

public partial class buildamission : Script
{

    /// <summary>
    /// Shows every message in TextMessages13.txt, in file order. It returns without showing
    /// anything if the file is absent or its count is below one. It blocks the calling script for
    /// roughly 200 ms per message, so five messages take about one second of game time before the
    /// method returns.
    /// </summary>
    private void ShowTextMessages13()
    {
        // A missing file is a normal case, meaning this mission has no messages in slot 13, so the
        // method returns quietly instead of letting ScriptSettings.Load run on a path that does
        // not exist.
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages13.txt") == false)
        {
            return;
        }
        // This replaces whatever missioncamPropData held before. Any code that loaded other
        // settings into this field must not expect them to survive this call.
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages13.txt");
        // If the count key is absent, the default of 0 applies. The early return below then turns
        // a file without a count into a silent no-op.
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        // Zero and negative counts both stop here, so the loop below never runs with a count below
        // one.
        if (propdata5 < 1)
        {
            return;
        }
        // Each setting key is built from the loop index. For example, index 2 reads
        // "TextMessages[2]my_text_message_sender", so entries must be numbered from 0 without gaps
        // to be reached.
        for (int index = 0; index < propdata5; index++)
        {
            // Missing keys fall back to defaults: the image becomes "CHAR_MICHAEL", the color
            // becomes "Red", and sender, subject and body become empty strings.
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            // "~w~" is a game text-formatting token. It stays in force when the color name matches
            // no case below.
            string textcolor = "~w~";
            // Matching is exact and case-sensitive, so "red" or "RED" goes to the default branch.
            // There the raw-hash native is skipped and the body keeps "~w~".
            switch (propdata1)
            {
                case "White":
                    // Each color case calls the same raw-hash native with four values, 255 in the
                    // last place every time, and then picks the matching text token for the body.
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    // Grey maps to the "~c~" token, the same token that is always put before the
                    // subject line.
                    textcolor = "~c~";
                    break;
                default:
                    break;
            }
            // The notification text has to be started as a "STRING" entry and filled with a
            // component before the post call below, which consumes the text set up here.
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            // The color token is glued to the front of the body. For example, color "Blue" with
            // body "Meet me" gives "~b~Meet me".
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            // The image setting is passed twice, as both texture dictionary and texture name, so
            // it must name a texture that exists under both. The sender is shown as given, and the
            // subject always gets the "~c~" token in front.
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            // After every post, in every branch including default, the raw-hash native is called
            // again with 0, 0, 0, 255.
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            // Any stream still playing, such as the previous message's tone, is stopped first so
            // the next tone can be loaded and played.
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            // This loads the "Text_Arrive_Tone" stream from "Phone_SoundSet_Default". The result
            // of the load call is not checked before playing.
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            // The loaded stream is played as a frontend sound, that is, not placed at a point in
            // the world.
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            // Game.GameTime counts milliseconds, so this sets a deadline 200 ms ahead and spaces
            // consecutive messages and tones apart.
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                // Wait(0) yields for one tick, so the game keeps updating during the pause instead
                // of freezing in a busy loop.
                Script.Wait(0);
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTextMessages13, but it reads TextMessages14.txt. It also returns early on a
    /// missing file or a count below one, and blocks about 200 ms per message.
    /// </summary>
    private void ShowTextMessages14()
    {
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages14.txt") == false)
        {
            return;
        }
        // Loading this file overwrites missioncamPropData, so calling these methods in sequence
        // leaves the field holding the last file that existed.
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages14.txt");
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        if (propdata5 < 1)
        {
            return;
        }
        for (int index = 0; index < propdata5; index++)
        {
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            // An entry with no color key is shown as Red, not White, because of this default.
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            string textcolor = "~w~";
            switch (propdata1)
            {
                case "White":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    // Red case: the native is called with 255, 0, 0, 255 and the body is prefixed
                    // with "~r~".
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    textcolor = "~c~";
                    break;
                // An unknown color name leaves the previously set textcolor of "~w~" and makes no
                // native call before the post.
                default:
                    break;
            }
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            // An empty sender or subject, which is the default, is still passed to the post, so
            // the notification shows blank fields rather than being skipped.
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            // Because the deadline is measured in game time, pausing the game stretches the
            // real-time wait between messages.
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                Script.Wait(0);
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTextMessages13, but it reads TextMessages15.txt. Each entry becomes one
    /// notification followed by the tone and a 200 ms pause.
    /// </summary>
    private void ShowTextMessages15()
    {
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages15.txt") == false)
        {
            return;
        }
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages15.txt");
        // The count decides how many indexed entries are read. Entries numbered at or above the
        // count are ignored even if present in the file.
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        if (propdata5 < 1)
        {
            return;
        }
        for (int index = 0; index < propdata5; index++)
        {
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            string textcolor = "~w~";
            // Eight color names are recognized: White, Red, Blue, Green, Yellow, Purple, Orange
            // and Grey.
            switch (propdata1)
            {
                case "White":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    textcolor = "~c~";
                    break;
                default:
                    break;
            }
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            // The body must be set as a text component before the post call on the next line.
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            // Without stopping the earlier stream, a new tone could fail to load while the
            // previous one is still playing.
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                Script.Wait(0);
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTextMessages13, but it reads TextMessages16.txt. Like the others, it does
    /// nothing when the file is missing.
    /// </summary>
    private void ShowTextMessages16()
    {
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages16.txt") == false)
        {
            return;
        }
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages16.txt");
        // The count is read with GetValue<int>, so a missing key yields 0, and this method then
        // returns without posting.
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        if (propdata5 < 1)
        {
            return;
        }
        // Messages are posted in ascending index order, so entry 0 appears first.
        for (int index = 0; index < propdata5; index++)
        {
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            string textcolor = "~w~";
            switch (propdata1)
            {
                case "White":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    textcolor = "~c~";
                    break;
                default:
                    break;
            }
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            // The body, sender, subject and image of one entry all go into a single notification
            // post.
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            // A 200 ms deadline, traced: if GameTime is 50000, the loop yields until GameTime
            // reaches 50200.
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                Script.Wait(0);
            }
        }
    }

    /// <summary>
    /// Same flow as ShowTextMessages13, but it reads TextMessages17.txt, the last file handled by
    /// these five methods.
    /// </summary>
    private void ShowTextMessages17()
    {
        if (System.IO.File.Exists("scripts//bam//missions//" + TITLE + "//TextMessages17.txt") == false)
        {
            return;
        }
        // The path is built from TITLE, so TITLE must already hold the mission name before this
        // call, or the existence check above fails and nothing is shown.
        missioncamPropData = ScriptSettings.Load("scripts//bam//missions//" + TITLE + "//TextMessages17.txt");
        int propdata5 = missioncamPropData.GetValue<int>("settings", "TextMessagescount", 0);
        if (propdata5 < 1)
        {
            return;
        }
        for (int index = 0; index < propdata5; index++)
        {
            string propdata0 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_image_image", "CHAR_MICHAEL");
            // As in the other methods, a missing color key falls back to "Red".
            string propdata1 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_color_color", "Red");
            string propdata2 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_sender", "");
            string propdata3 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_subject", "");
            string propdata4 = missioncamPropData.GetValue<string>("settings", "TextMessages[" + index + "]my_text_message_message", "");
            string textcolor = "~w~";
            switch (propdata1)
            {
                case "White":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 255, 255);
                    textcolor = "~w~";
                    break;
                case "Red":
                    Function.Call((Hash)0x17430B918701C342, 255, 0, 0, 255);
                    textcolor = "~r~";
                    break;
                case "Blue":
                    Function.Call((Hash)0x17430B918701C342, 0, 0, 255, 255);
                    textcolor = "~b~";
                    break;
                case "Green":
                    Function.Call((Hash)0x17430B918701C342, 0, 255, 0, 255);
                    textcolor = "~g~";
                    break;
                case "Yellow":
                    Function.Call((Hash)0x17430B918701C342, 255, 255, 0, 255);
                    textcolor = "~y~";
                    break;
                case "Purple":
                    Function.Call((Hash)0x17430B918701C342, 128, 0, 128, 255);
                    textcolor = "~p~";
                    break;
                case "Orange":
                    Function.Call((Hash)0x17430B918701C342, 255, 165, 0, 255);
                    textcolor = "~o~";
                    break;
                case "Grey":
                    Function.Call((Hash)0x17430B918701C342, 128, 128, 128, 255);
                    textcolor = "~c~";
                    break;
                default:
                    break;
            }
            Function.Call(Hash._SET_NOTIFICATION_TEXT_ENTRY, "STRING");
            Function.Call(Hash._ADD_TEXT_COMPONENT_STRING, textcolor + propdata4);
            // The value 1.25f and the empty final string are fixed for every message, so they
            // cannot be changed per entry from the file.
            Function.Call(Hash._SET_NOTIFICATION_MESSAGE_CLAN_TAG, propdata0, propdata0, true, 1, propdata2, "~c~" + propdata3, 1.25f, "");
            Function.Call((Hash)0x17430B918701C342, 0, 0, 0, 255);
            Function.Call(unchecked(Hash.STOP_STREAM));
            Function.Call(Hash.START_AUDIO_SCENE, "Text_Arrive_Tone");
            Function.Call(Hash.LOAD_STREAM, "Text_Arrive_Tone", "Phone_SoundSet_Default");
            Function.Call(Hash.PLAY_STREAM_FRONTEND);
            int gameTimer = Game.GameTime + 200;
            while (gameTimer > Game.GameTime)
            {
                // Yielding here returns control to the game each tick until the deadline passes,
                // then the loop goes on to the next entry, or the method returns after the last
                // one.
                Script.Wait(0);
            }
        }
    }
}

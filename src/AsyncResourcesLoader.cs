/*
 * Loads the game's audio clips from Resources folders and hands them to the static audio systems
 * on GameEngine. Resources.Load is synchronous, so the coroutines here load clips in small batches
 * and yield a frame between batches to avoid one long stall. Load starts ManualAsyncLoad, which
 * fills fixed fields and the music track list. A second path keeps two parallel lists: Init
 * creates them, addResourcesFileFromListTyped fills them, and beginAsyncLoad loads one clip per
 * frame before endAsyncLoad logs the results. Init must run before any add call, or the lists are
 * still null.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AsyncResourcesLoader : MonoBehaviour {


    /// <summary>
    /// Wraps a single clip reference.
    /// </summary>
    public class _audioClipData
    {
        public AudioClip m_data;
    }

    /// <summary>
    /// Resource paths, parallel to m_buffers: entry i of each list belongs to the same request.
    /// </summary>
    public List<string> m_fileNames;
   
    /// <summary>
    /// Clip slots. After beginAsyncLoad finishes, slot i holds whatever Resources.Load returned for
    /// m_fileNames[i].
    /// </summary>
    public List<AudioClip> m_buffers;

	// Use this for initialization
    public void Init()
    {
        m_fileNames = new List<string>();  
        m_buffers = new List<AudioClip>();
    }

    public void addResourcesFile()
    {

    }

    /// <summary>
    /// Adds to both lists together so their indices stay matched. The clip passed in only fills the
    /// slot for now; beginAsyncLoad replaces the list entry, not the caller's own variable.
    /// </summary>
    public void addResourcesFileFromListTyped(string fileName, AudioClip destinationHandler)
    {
        m_fileNames.Add(fileName);
        m_buffers.Add(destinationHandler);    
    }

    public IEnumerator beginAsyncLoad()
    {
        string fileName = string.Empty;

        // The loop bound is m_buffers.Count while the index is used on m_fileNames too, so this
        // relies on the two lists having equal length. Loading one clip per frame means three
        // requests take three frames.
        for (int i = 0; i < m_buffers.Count; i++)
        {
            fileName = m_fileNames[i];
            // Resources.Load returns null when no AudioClip exists at that path, so a bad name
            // leaves a null slot rather than throwing.
            m_buffers[i] = Resources.Load<AudioClip>(fileName);
            yield return null;
        }

        // Runs only after every slot has been loaded, because the coroutine reaches this line only
        // once the loop ends.
        endAsyncLoad();
    }

    public void endAsyncLoad()
    {
        for (int i = 0; i < m_buffers.Count; ++i)
        {     
            Debug.Log(m_fileNames[i]+", " + m_buffers[i]);
        }

        // Logs a field that ManualAsyncLoad sets, so its value depends on whether that coroutine
        // has already reached that assignment.
        Debug.Log(GameEngine.m_audioSystem.m_audioPlaceComponent);
    }

    /// <summary>
    /// Loads clips in fixed batches with sixteen yield points, so the work spreads over several
    /// frames. Code that reads these fields must wait for the coroutine to finish, since early
    /// fields are set several frames before later ones.
    /// </summary>
    public IEnumerator ManualAsyncLoad()
    {
        // Tracks are appended in numeric order, so index 0 is 1_Cheerful and index 4 is
        // 5_MinorTroll_Sad. Running this coroutine again appends five more entries instead of
        // replacing the existing ones.
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/1_Cheerful"));
        yield return null;

        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/2_MajorTroll"));
        yield return null;

        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/3_MajorTroll_Improvisational"));
        yield return null;
        
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/4_MinorTroll"));
        yield return null;

        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/5_MinorTroll_Sad"));
        yield return null;

        
        // From here on each clip is assigned directly to a field, so running again overwrites the
        // fields rather than adding duplicates.
        GameEngine.m_audioSystem.m_audioPlaceComponent = Resources.Load<AudioClip>("Audio/attach");
        GameEngine.m_audioSystem.m_audioRemoveComponent = Resources.Load<AudioClip>("Audio/destroy");
        GameEngine.m_audioSystem.m_audioDestroyAllDesignedComponents = Resources.Load<AudioClip>("Audio/thrash");
        GameEngine.m_audioSystem.m_audioRotateComponent = Resources.Load<AudioClip>("Audio/rotate");

        yield return null;
        GameEngine.m_audioSystem.m_audioWorldLevelSelection = Resources.Load<AudioClip>("Audio/level_selection");


        GameEngine.m_audioSystem.m_audioControllerNormal = Resources.Load<AudioClip>("Audio/controller_view");
        // The same "Audio/attach" path is loaded again for a second field, and "Audio/buy" is
        // loaded for two systems below.
        GameEngine.m_audioSystem.m_audioControllerButtonInput = Resources.Load<AudioClip>("Audio/attach");
        GameEngine.m_audioSystem.m_audioItemSlideDisplay = Resources.Load<AudioClip>("Audio/item_slide");
        GameEngine.m_audioSystem.m_audioCameraTracking = Resources.Load<AudioClip>("Audio/camera_tracking");

        GameEngine.m_audioSystem.m_audioChestTremble = Resources.Load<AudioClip>("Audio/chest_opening");
        GameEngine.m_audioSystem.m_audioChestOpen = Resources.Load<AudioClip>("Audio/chest_opened");
        
        
        yield return null;
        GameEngine.m_audioSystem.m_audioChestGetItem = Resources.Load<AudioClip>("Audio/getitem");

        GameEngine.m_audioSystem.m_audioWaterCollision = Resources.Load<AudioClip>("Audio/collision");
        GameEngine.m_audioSystem.m_audioCoinPicked = Resources.Load<AudioClip>("Audio/CoinPickup");
        GameEngine.m_audioSystem.m_audioBuyWithCoins = Resources.Load<AudioClip>("Audio/buy");
        
        GameEngine.m_audioSystem.m_audioUndo = Resources.Load<AudioClip>("Audio/undo");

        yield return null;
        GameEngine.m_audioSystem.m_audioSaveCompleted = Resources.Load<AudioClip>("Audio/save_completed");
        GameEngine.m_audioSystem.m_audioLoadCompleted = Resources.Load<AudioClip>("Audio/load_completed");
        GameEngine.m_audioSystem.m_audioNotEnoughSpace = Resources.Load<AudioClip>("Audio/notenoughspace");
        GameEngine.m_audioSystem.m_audioControllerSet = Resources.Load<AudioClip>("Audio/controller_set");

        GameEngine.m_audioMoneySystem.m_audioBuyWithCoins = Resources.Load<AudioClip>("Audio/buy");


        yield return null;

        GameEngine.m_missionCompleteBGMSystem.m_audioLevelCompleted = Resources.Load<AudioClip>("Audio/magical");
        GameEngine.m_missionCompleteBGMSystem.m_audioLevelCompletedShowResult = Resources.Load<AudioClip>("Audio/cheer");
        GameEngine.m_missionCompleteBGMSystem.m_audioAllMissionsCompleted = Resources.Load<AudioClip>("Audio/mission_complete");
       
        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_alarm_1 = Resources.Load<AudioClip>("Audio/alarm_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_alarm_2 = Resources.Load<AudioClip>("Audio/alarm_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_1 = Resources.Load<AudioClip>("Audio/car_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_2 = Resources.Load<AudioClip>("Audio/car_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_3 = Resources.Load<AudioClip>("Audio/car_3");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_harbor_1 = Resources.Load<AudioClip>("Audio/harbor_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_harbor_2 = Resources.Load<AudioClip>("Audio/harbor_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_1 = Resources.Load<AudioClip>("Audio/whale_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_2 = Resources.Load<AudioClip>("Audio/whale_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_3 = Resources.Load<AudioClip>("Audio/whale_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_1 = Resources.Load<AudioClip>("Audio/thunder_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_2 = Resources.Load<AudioClip>("Audio/thunder_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_3 = Resources.Load<AudioClip>("Audio/thunder_3");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_1 = Resources.Load<AudioClip>("Audio/wave_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_2 = Resources.Load<AudioClip>("Audio/wave_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_3 = Resources.Load<AudioClip>("Audio/wave_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_4 = Resources.Load<AudioClip>("Audio/wave_4");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_1 = Resources.Load<AudioClip>("Audio/help_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_2 = Resources.Load<AudioClip>("Audio/help_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_3 = Resources.Load<AudioClip>("Audio/help_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_4 = Resources.Load<AudioClip>("Audio/help_4");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_dog_1 = Resources.Load<AudioClip>("Audio/dog_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_dog_2 = Resources.Load<AudioClip>("Audio/dog_2");
        // The cat fields load files named kitty, so a field name and its file name do not always
        // match.
        GameEngine.m_environmentSoundSystem.m_environment_effects_cat_1 = Resources.Load<AudioClip>("Audio/kitty_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_cat_2 = Resources.Load<AudioClip>("Audio/kitty_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_ambulance_1 = Resources.Load<AudioClip>("Audio/ambulance_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_ambulance_2 = Resources.Load<AudioClip>("Audio/ambulance_2");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_1 = Resources.Load<AudioClip>("Audio/mayday_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_2 = Resources.Load<AudioClip>("Audio/mayday_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_3 = Resources.Load<AudioClip>("Audio/mayday_3");

        yield return null;
        // The park files have no underscore before the number, unlike the other environment clips.
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_1 = Resources.Load<AudioClip>("Audio/park1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_2 = Resources.Load<AudioClip>("Audio/park2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_3 = Resources.Load<AudioClip>("Audio/park3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_4 = Resources.Load<AudioClip>("Audio/park4");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_5 = Resources.Load<AudioClip>("Audio/park5");
        yield return null;
    }

    public void Load()
    {
        // StartCoroutine is given the method name as a string, so renaming ManualAsyncLoad
        // silently breaks this call. The coroutine also stops if this component's GameObject is
        // deactivated.
        StartCoroutine("ManualAsyncLoad");
    }
}

/*
 * Drives a Moments Recorder component on the same GameObject to capture a fixed-length GIF, write
 * it to a folder, and mirror its progress in the game's menu GUI. Record starts capture plus a
 * timer coroutine that calls Save once m_duration seconds pass; stopAndSave ends early, while
 * Stop, CancelRecord and CancelSave throw the capture away. Three recorder callbacks set the
 * recorder's State and the shared save percentage. Update reads that State every frame to choose
 * which progress bar, text and buttons to show. Start must run before any other member, because it
 * is where m_Recorder is fetched.
 */
using System.Collections;   // required for IEnumerator
using System.Collections.Generic;

using UnityEngine;          // required for Unity

using System.IO;

using Moments;

using UnityEngine.UI;
public class GifRecorder : MonoBehaviour
{
    /// <summary>
    /// Fetched from this GameObject in Start; every other member assumes it is set.
    /// </summary>
    private Recorder m_Recorder;
    /// <summary>
    /// Save progress on a 0–100 scale. The save callback multiplies the recorder's fraction by 100
    /// and readers multiply by 0.01, so a reported 0.42 is stored as 42 and shown as 0.42.
    /// </summary>
    private float m_Progress;
    private bool m_IsSaving;

    /// <summary>
    /// Time.time at the moment the timer coroutine began; Update subtracts it to get the elapsed
    /// recording time.
    /// </summary>
    public float m_timerBegin = 0.0f;
    public float m_duration = 0.0f;
    string m_LastFile = string.Empty;

    /// <summary>
    /// Set by Save and read by CancelSave to rebuild the path of the file being written.
    /// </summary>
    string m_fileName = string.Empty;
    string m_folderName = string.Empty;


    public void Start()
    {
        // The three callbacks hooked below are how the recorder reports back. They move State to
        // Saving and SavedComplete, which Update acts on.
        m_Recorder = GetComponent<Recorder>();
        m_Recorder.OnPreProcessingDone = OnProcessingDone;
        m_Recorder.OnFileSaveProgress = OnFileSaveProgress;
        m_Recorder.OnFileSaved = OnFileSaved;

        // Overrides any value set on the component, so every recording lasts 10 seconds unless
        // m_duration is changed after Start.
        m_duration = 10.0f;
    }

    private void OnProcessingDone()
    {
        m_IsSaving = true;
    }

    /// <summary>
    /// Forces State to Saving on each report, which is what sends Update into its saving branch.
    /// </summary>
    private void OnFileSaveProgress(int id, float percent)
    {
        m_Progress = percent * 100;
        m_Recorder.State = Moments.RecorderState.Saving;
    }

    /// <summary>
    /// SavedComplete makes Update call SaveCompleted on every frame in which State still reads this
    /// value.
    /// </summary>
    private void OnFileSaved(int id, string filepath)
    {
       m_Recorder.State = Moments.RecorderState.SavedComplete;
        m_LastFile = filepath;
        m_IsSaving = false;
    }

    private void OnDestroy()
    {
        // Releases the captured frames when this component is destroyed.
        m_Recorder.FlushMemory();
    }

    public void Record()
    {
        m_Recorder.Record();

        // Runs on the Recorder's MonoBehaviour, so StopAllCoroutines on the Recorder is what stops
        // this timer in Stop, stopAndSave, CancelRecord and CancelSave.
        m_Recorder.StartCoroutine(WaitingForRecording());
    }

    public void Pause()
    {
        m_Recorder.Pause();
    }

    public void Stop()
    {
        // Pause stops capture, then FlushMemory drops the frames so nothing from this take can be
        // saved.
        m_Recorder.Pause();
        m_Recorder.FlushMemory();
        m_Progress = 0;
        // Stops the timer coroutine so it does not call Save after the take was dropped.
        m_Recorder.StopAllCoroutines();
    }

    public void CancelRecord()
    {
        Pause();
        m_Recorder.FlushMemory();
        m_Recorder.StopAllCoroutines();
    }

    public void CancelSave()
    {
        // The worker thread is stopped before the frames it may still be encoding are flushed.
        m_Recorder.m_workerThread.StopThreadSafe(); // here is tricky, m_bStopThread is a thread-force-stop
        Pause();
        m_Recorder.FlushMemory();       // delete memory
        m_Progress = 0;
        m_Recorder.StopAllCoroutines();
        // Deletes the GIF that the last Save asked the recorder to write, "<folder>/<name>.gif".
        string file = m_folderName + "/" + m_fileName + ".gif";
        // Goes through the engine-wide recorder instance rather than this one.
        GameEngine.m_recorder.DeleteFile(file);
    }

    /// <summary>
    /// Deletes the file only when it exists, so a save cancelled before its file appeared causes no
    /// error.
    /// </summary>
    public void DeleteFile(string file)
    {
        if (File.Exists(file))
        {
            File.Delete(file);
        }

    }

    public void Save()
    {
        // Pausing first stops capture before the recorder starts encoding the frames taken so far.
        Pause();

        // The name is the local time as a four-digit year, then month and day, then 24-hour hours,
        // minutes and seconds, joined by dashes. Two saves in the same second get the same name.
        string name = System.DateTime.Now.ToString("yyyy-MMdd");
        name += "-";
        name += System.DateTime.Now.ToString("HHmmss");

        m_fileName = name;

        // A fixed absolute folder, created below if missing. SaveFolder must be set before Save so
        // the recorder writes there.
        m_folderName = "/mnt/sdcard/LittleRescueMachine";
        
        if (!Directory.Exists(m_folderName))
        {
            Directory.CreateDirectory(m_folderName);
        }

        m_Recorder.SaveFolder = m_folderName;
        m_Recorder.Save(m_fileName);
        // Resets the shown progress; OnFileSaveProgress raises it again as encoding proceeds.
        m_Progress = 0;
    }

    private IEnumerator WaitingForRecording()
    {
        m_timerBegin = Time.time;
        // Save runs when the wait ends, unless Stop, CancelRecord, CancelSave or stopAndSave stop
        // the coroutine first.
        yield return new WaitForSeconds(m_duration);
        Save();
    }

    

    /// <summary>
    /// Each is* method compares the recorder's State with one value, so at most one of them is true
    /// at a time.
    /// </summary>
    public bool isRecording()
    {
        if (m_Recorder.State == Moments.RecorderState.Recording)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    public bool isPreprocessing()
    {
        if (m_Recorder.State == Moments.RecorderState.PreProcessing)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public bool isPaused()
    {
        if (m_Recorder.State == Moments.RecorderState.Paused)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public bool isSaving()
    {
        if (m_Recorder.State == Moments.RecorderState.Saving)
        {
            return true;
        }
        else
        {
            return false;
        }
    }



    public bool isSavedCompleted()
    {
        if (m_Recorder.State == Moments.RecorderState.SavedComplete)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    private GIFRecorderFileSavedGUISystem m_promptFileSavedGUISystem = null;
    private GIFRecorderWaitForRecordingGUISystem m_promptWaitForRecordingGUISystem = null;

    /// <summary>
    /// Called by Update on each frame while State is SavedComplete. It drops the frames, hides the
    /// recorder bar and shows the file-saved prompt.
    /// </summary>
    public void SaveCompleted()
    {
        // pause first 
        Pause();
        // save complete, clear memory
        m_Recorder.FlushMemory();       // delete memory


        // hide the GUI 
        GameEngine.m_menuGUISystem.hideRecorderGUI();



        // The prompt object is created once and kept, but its prefab is created and its text
        // updated on every call.
        if (m_promptFileSavedGUISystem == null)
        {
            m_promptFileSavedGUISystem = new GIFRecorderFileSavedGUISystem(GameEngine.m_CameraSecondary);
        }

        m_promptFileSavedGUISystem.createGUIPrefab();
        m_promptFileSavedGUISystem.setupGUIPosition();
        m_promptFileSavedGUISystem.showGUI();




        m_promptFileSavedGUISystem.updateText();


        
    }

    public void showWaitForRecordingGUI()
    {
        if (m_promptWaitForRecordingGUISystem == null)
        {
            m_promptWaitForRecordingGUISystem = new GIFRecorderWaitForRecordingGUISystem(GameEngine.m_CameraSecondary);
        }

        m_promptWaitForRecordingGUISystem.createGUIPrefab();
        m_promptWaitForRecordingGUISystem.setupGUIPosition();
        m_promptWaitForRecordingGUISystem.showGUI();

        m_promptWaitForRecordingGUISystem.updateText();
    }

    public void hideWaitForRecordingGUI()
    {
        // The field stays set after destroyGUI, so a later show reuses the object and builds its
        // prefab again.
        if (m_promptWaitForRecordingGUISystem != null)
        {
            m_promptWaitForRecordingGUISystem.destroyGUI();
        }
    }


    public void stopAndSave()
    {
        // Outside Recording there is nothing to cut short, so the timer and Save are left alone.
        if (!isRecording())
        {
            return;
        }

        m_Recorder.StopAllCoroutines(); // stop the "WaitingForRecording" 
        Save(); // save
    }

    /// <summary>
    /// Needs showWaitForRecordingGUI to have run first, since that is the only place the prompt
    /// field is assigned. It turns the 0–100 save percentage back into a 0–1 fraction.
    /// </summary>
    public void updateWaitForRecordingProgress()
    {
        float val = m_Progress * 0.01f;
        m_promptWaitForRecordingGUISystem.setRecorderProgress(val);
    }

    /// <summary>
    /// Acts through the engine-wide recorder. An active recording is cancelled first, otherwise an
    /// ongoing save; in any other state nothing happens.
    /// </summary>
    public void CancelAll()
    {
        if (GameEngine.m_recorder.isRecording())
        {
            GameEngine.m_recorder.CancelRecord();
            GameEngine.m_menuGUISystem.hideRecorderGUI();
        }
        else if (GameEngine.m_recorder.isSaving())
        {
            GameEngine.m_recorder.CancelSave();
            GameEngine.m_menuGUISystem.hideRecorderGUI();           
        }
    }


    private void Update()
    {
        if (m_Recorder.State == Moments.RecorderState.Recording)
        {
            // Elapsed time as a share of m_duration, clamped to 0–1. With m_duration 10 and 3.4
            // seconds gone, val is 0.34 and the text ends in (int)(10 - 3.4) = 6, a countdown
            // truncated toward zero.
            float val = (Time.time - m_timerBegin) / m_duration;

            if (val > 1.0f)
            {
                val = 1.0f;
            }
            else if (val < 0.0f)
            {
                val = 0.0f;
            }

            GameEngine.m_menuGUISystem.setRecorderProgress(val);

            string recordingText = GameEngine.m_languageSystem.getRecorderRecordingText();
            recordingText += ((int)(m_duration - (val * m_duration))).ToString();
            GameEngine.m_menuGUISystem.setRecorderText(recordingText);

            GameEngine.m_menuGUISystem.animateRecordingIcon();
            GameEngine.m_menuGUISystem.displayButtonRecordCancel();
        }
        else if (m_Recorder.State == Moments.RecorderState.Saving)
        {
            float val = m_Progress * 0.01f;

            GameEngine.m_menuGUISystem.setRecorderProgress(val);

            string progressText = GameEngine.m_languageSystem.getRecorderSavingText();
            GameEngine.m_menuGUISystem.setRecorderText(progressText);

            if (GameEngine.m_menuGUISystem != null)
            {
                GameEngine.m_menuGUISystem.displayButtonRecordCancel();
            }

            // Once the worker thread's stop flag is set, State moves to Paused. The next frame
            // then takes the Paused branch and shows the start button instead.
            if (m_Recorder.m_workerThread.m_bStopThread)
            {
                m_Recorder.State = Moments.RecorderState.Paused;
            }

            GameEngine.m_menuGUISystem.hideRecorderFrameIconOnly();

        }
        else if (m_Recorder.State == Moments.RecorderState.Paused)
        {
            if (GameEngine.m_menuGUISystem != null)
            {
                GameEngine.m_menuGUISystem.displayButtonRecordStart();
            }
        }
        else if (m_Recorder.State == Moments.RecorderState.SavedComplete)
        {
            SaveCompleted();
            
        }
    }
}

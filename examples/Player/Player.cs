using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the game's scripts: builds a scene for a script, wired as a scene
/// file would wire it, runs its frames, turns typed lines into button taps and prints the screen.
/// </summary>
public class Player
{
    public const float FrameSeconds = 0.1f;

    /// <summary>Each scene and the script it runs.</summary>
    public static readonly Dictionary<string, string> Scenes = new Dictionary<string, string>
    {
        ["GAME"] = "GAME", ["GAME2"] = "GAME2", ["GAME3"] = "GAME3",
        ["GAME4"] = "GAME4", ["GAME5"] = "GAME5", ["GAME6"] = "GAME6",
        ["GAME7"] = "GAME7", ["GAME8"] = "GAME8", ["GAME9"] = "GAME9",
        ["character_select"] = "character", ["menu"] = "menu", ["RPB"] = "RPB", ["rotarKamera"] = "rotarKamera",
    };

    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    MonoBehaviour script;
    Transform camera;

    public string Scene { get; private set; }

    /// <summary>Starts the game on scene; settings are field=value for the script's numbers.</summary>
    public Player(string scene, params string[] settings)
    {
        Time.timeScale = 1f;
        Time.unscaledDeltaTime = FrameSeconds;
        Load(scene, settings);
    }

    /// <summary>
    /// Builds the scene and runs its first frame. A scene is the script on an object, every
    /// reference field of the script wired to a scene object named after the field.
    /// </summary>
    void Load(string scene, string[] settings)
    {
        if (!Scenes.TryGetValue(scene, out string scriptName))
        {
            throw new ArgumentException($"Scene '{scene}' couldn't be loaded because it has not been added to the build settings.");
        }
        bool quiz = scene.StartsWith("GAME");
        SceneManager.NewScene();
        var host = new GameObject(scriptName);
        camera = null;
        if (scene == "rotarKamera")
        {
            host.name = "Camera";
            host.transform.position = new Vector3(0, 1, -10);
            camera = host.transform;
        }
        if (quiz)
        {
            host.AddComponent<Animator>();
        }
        if (scene == "character_select")
        {
            new GameObject("character_List");
        }
        script = (MonoBehaviour)host.AddComponent(typeof(GAME).Assembly.GetType(scriptName));
        foreach (FieldInfo field in script.GetType().GetFields(Fields).Where(Serialized))
        {
            object value = Wire(field, quiz);
            if (value != null)
            {
                field.SetValue(script, value);
            }
        }
        // Plain values as a scene holds them, so that the bars move.
        if (scene == "character_select")
        {
            Set("speed=10");
        }
        if (scene == "RPB")
        {
            Set("points=100");
            Set("speed=20");
        }
        foreach (string setting in settings)
        {
            Set(setting);
        }
        Scene = scene;
        Frame(true);
    }

    /// <summary>Whether the engine keeps the field in the scene: public, or marked SerializeField.</summary>
    static bool Serialized(FieldInfo field) => field.IsPublic || field.IsDefined(typeof(SerializeField));

    /// <summary>The scene object for a reference field, or null for a value the script keeps.</summary>
    object Wire(FieldInfo field, bool quiz)
    {
        Type type = field.FieldType;
        string name = field.Name;
        if (type == typeof(GameObject))
        {
            var shown = new GameObject(name);
            // The pause panel and the effects start hidden in a quiz scene.
            shown.SetActive(!(quiz && (name == "panel" || name.StartsWith("parti") || name.StartsWith("p_"))));
            return shown;
        }
        if (type == typeof(Text))
        {
            return new GameObject(name).AddComponent<Text>();
        }
        if (type == typeof(AudioSource))
        {
            return new GameObject(name).AddComponent<AudioSource>();
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip(name);
        }
        if (type == typeof(Animator))
        {
            return script.GetComponent<Animator>();
        }
        if (type == typeof(Transform))
        {
            var holder = new GameObject(name);
            if (name.StartsWith("LoadingBar"))
            {
                holder.AddComponent<Image>().fillAmount = 0;
            }
            if (name.StartsWith("TextIndicator"))
            {
                holder.AddComponent<Text>();
            }
            return holder.transform;
        }
        if (type == typeof(List<GameObject>))
        {
            return new List<GameObject>();
        }
        return null;
    }

    /// <summary>Sets a serialized number field of the script, as the Inspector does.</summary>
    void Set(string setting)
    {
        string[] parts = setting.Split('=', 2);
        FieldInfo field = script.GetType().GetField(parts[0], Fields);
        if (parts.Length < 2 || field == null || !Serialized(field) || !(field.FieldType == typeof(int) || field.FieldType == typeof(float)))
        {
            throw new ArgumentException($"'{setting}': {script.GetType().Name} has no serialized number field of that name.");
        }
        field.SetValue(script, Convert.ChangeType(double.Parse(parts[1], CultureInfo.InvariantCulture), field.FieldType));
    }

    /// <summary>One frame: Start before the first, then Update.</summary>
    void Frame(bool first)
    {
        if (first)
        {
            Call("Start");
        }
        Call("Update");
    }

    void Call(string method)
    {
        script.GetType().GetMethod(method, Fields, Type.EmptyTypes)?.Invoke(script, null);
    }

    /// <summary>
    /// Plays one typed line: "wait N" lets N seconds of frames pass, any other line taps the button
    /// that calls the script's public method of that name; one frame runs after a tap. Returns
    /// what was printed and the screen.
    /// </summary>
    public string Do(string line)
    {
        var output = new StringBuilder();
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int frames = 1;
        if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            frames = Math.Max(1, (int)Math.Round(seconds / FrameSeconds));
        }
        else if (words.Length > 0)
        {
            MethodInfo tap = script.GetType().GetMethod(words[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (tap == null || words.Length > 1)
            {
                output.AppendLine($"no button: {script.GetType().Name} has no public method '{line.Trim()}'");
            }
            else
            {
                tap.Invoke(script, null);
            }
        }
        for (int i = 0; i < frames; i++)
        {
            Frame(false);
            LoadRequested(output);
        }
        return output.Append(Screen()).ToString();
    }

    /// <summary>At the end of a frame, loads the scene a script asked for in place of this one.</summary>
    void LoadRequested(StringBuilder output)
    {
        string next = SceneManager.requestedScene;
        if (next == null)
        {
            return;
        }
        try
        {
            Load(next, Array.Empty<string>());
        }
        catch (ArgumentException unknown)
        {
            // Load refuses a scene it doesn't have before touching the one now loaded.
            SceneManager.DropRequest();
            output.AppendLine(unknown.Message);
        }
    }

    /// <summary>
    /// What shows: each Text as "name: text", each Image's fill, the other objects shown, the
    /// sounds playing with their clip, the Animator's state, the camera's position and whether
    /// time is stopped.
    /// </summary>
    public string Screen()
    {
        var screen = new StringBuilder($"== {Scene} ==\n");
        var shown = new List<string>();
        var playing = new List<string>();
        foreach (GameObject shownObject in SceneManager.sceneObjects.Where(o => o.activeInHierarchy))
        {
            var text = shownObject.GetComponent<Text>();
            var image = shownObject.GetComponent<Image>();
            var audio = shownObject.GetComponent<AudioSource>();
            if (text != null)
            {
                screen.AppendLine($"{shownObject.name}: {text.text}");
            }
            else if (image != null)
            {
                screen.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: fill {1:0.00}", shownObject.name, image.fillAmount));
            }
            else if (audio != null)
            {
                if (audio.isPlaying)
                {
                    playing.Add($"{shownObject.name} ({audio.clip.name})");
                }
            }
            else if (shownObject != script.gameObject)
            {
                shown.Add(shownObject.name);
            }
        }
        screen.AppendLine("shown: " + string.Join(", ", shown));
        screen.AppendLine("playing: " + string.Join(", ", playing));
        var animator = script.GetComponent<Animator>();
        if (animator != null)
        {
            screen.AppendLine("animator: " + (animator.stateName ?? "-"));
        }
        if (camera != null)
        {
            screen.AppendLine("camera: " + camera.position);
        }
        if (Time.timeScale == 0)
        {
            screen.AppendLine("paused");
        }
        return screen.ToString();
    }
}

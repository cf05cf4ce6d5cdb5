// The start: plays the host's part on the engine stand-in. It builds the Main scene as the editor
// holds it, runs fixed frames and turns typed lines into button presses (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using IgaworksUnityAOS;
using UnityEngine;
using UnityEngine.UI;

// Start takes the prefs file from the first command-line argument, or PlayerPrefs.json in the
// working directory, and boots the Main scene, so every manager's Awake and Start have run before
// the first line is read.
MainScene.Start(args.Length > 0 ? args[0] : "PlayerPrefs.json");
string line;
// The loop ends when input runs out, or after a frame in which Application.Quit was called,
// because Host.Frame then clears isPlaying.
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
    try
    {
        MainScene.Do(line);
    }
    catch (Exception e)
    {
        // Methods called through reflection throw TargetInvocationException, so its inner message
        // is the one shown. Parse errors and a missing argument word surface directly, and the
        // loop goes on with the next line.
        Console.WriteLine("error: " + (e.InnerException ?? e).Message);
    }
}
// When input ends while the app still runs, quitting through Do sends OnApplicationQuit and saves
// PlayerPrefs, as closing the app would.
if (Application.isPlaying)
{
    MainScene.Do("quit");
}

public static class MainScene
{
    /// <summary>
    /// With 60 frames per simulated second, "wait 1" runs 60 frames and every other command runs
    /// one.
    /// </summary>
    public const float FrameTime = 1f / 60f;

    /// <summary>The scene's order; DataManager comes last so its Awake runs after the others'.</summary>
    static readonly Type[] managerTypes =
    {
        typeof(AdmobManager), typeof(AlbaManager), typeof(ExerManager), typeof(FashionManager), typeof(FriendManager),
        typeof(IgaWorkManager), typeof(LocalManager), typeof(MealManager), typeof(MessageManager), typeof(MissionManager),
        typeof(ShopManager), typeof(SoundManager), typeof(DataManager),
    };

    /// <summary>Array lengths, by "Manager.field" or else by manager: as many as the code indexes.</summary>
    static readonly Dictionary<string, int> arraySizes = new Dictionary<string, int>
    {
        ["AlbaManager"] = 10, ["MealManager"] = 8, ["ExerManager"] = 20, ["FriendManager"] = 5, ["MissionManager"] = 5, ["ShopManager"] = 6,
        ["DataManager.albaLvTxt"] = 10, ["DataManager.mealLvTxt"] = 8, ["DataManager.exerLvTxt"] = 20, ["DataManager.friendLvTxt"] = 5,
        ["ExerManager.exerLockPanel"] = 5, ["ExerManager.mainBtns"] = 6,
        ["FashionManager.mainCharacter"] = 5, ["FashionManager.lockPanels"] = 23, ["FashionManager.lockTxt"] = 21,
        ["FashionManager.itemBuyButton"] = 21, ["FashionManager.itemWearButton"] = 21,
        ["FashionManager.fashionItemSet_1"] = 5, ["FashionManager.fashionItemSet_2"] = 5, ["FashionManager.fashionItemSet_3"] = 8,
        ["FashionManager.fashionItemSet_Muscle"] = 4, ["FashionManager.fashionItemSet_Sexy"] = 4, ["FashionClass"] = 1,
        ["LocalManager.mainTxts"] = 65, ["LocalManager.albaTxts"] = 19, ["LocalManager.mealTxts"] = 8, ["LocalManager.exerTxts"] = 25,
        ["LocalManager.fashionWearTxts"] = 21, ["LocalManager.fashionBuyTxts"] = 21, ["LocalManager.fashionLockTxts"] = 24,
        ["LocalManager.fashionNoTxts"] = 1, ["LocalManager.missionTxts"] = 10, ["LocalManager.shopTxts"] = 13,
        ["LocalManager.episodeTxts"] = 41, ["LocalManager.skillTxts"] = 6, ["LocalManager.refundTxts"] = 3,
    };

    /// <summary>The button wired to each method that a button gates, as the editor wires it, by the typed argument.</summary>
    static readonly Dictionary<string, Func<int, object>> buttons = new Dictionary<string, Func<int, object>>
    {
        ["AlbaManager.ButtonUpgradeAlba"] = n => Get<AlbaManager>().albaBtns[n],
        ["MealManager.ButtonUpgradeMeal"] = n => Get<MealManager>().mealBtns[n],
        ["ExerManager.ButtonGetExer"] = n => Get<ExerManager>().exerBtns[n],
        ["FashionManager.ButtonBuyFashion"] = n => Get<FashionManager>().itemBuyButton.ElementAtOrDefault(FashionSlot(n)),
        ["FashionManager.ButtonWearFashion"] = n => Get<FashionManager>().itemWearButton.ElementAtOrDefault(FashionSlot(n)),
        ["FriendManager.ButtonGetFriend"] = n => Get<FriendManager>().friendUpgradeBtns[n],
        ["FriendManager.ButtonSuperUpgrade"] = n => Get<FriendManager>().superUpgradeBtns[n],
        ["FriendManager.ButtonShowFriend"] = n => Get<FriendManager>().friendShowBtns[n],
        ["FriendManager.ButtonGetDumbbell"] = n => Get<FriendManager>().getDumbbellButton,
        ["MissionManager.ButtonClearMission"] = n => Get<MissionManager>().missionBtns[n],
        ["ShopManager.ButtonBuySkill"] = n => Get<ShopManager>().skillBtns[n],
    };

    /// <summary>
    /// Keyed by type name. Fill looks field types up here, so a field typed as a manager gets the
    /// scene's one instance and not a new blank component.
    /// </summary>
    static Dictionary<string, MonoBehaviour> managers = new Dictionary<string, MonoBehaviour>();

    /// <summary>While the app is in the background, no frames run.</summary>
    static bool paused;

    /// <summary>Starts the game with its PlayerPrefs kept at prefsPath.</summary>
    public static void Start(string prefsPath)
    {
        // Setting path also drops any prefs already read, so the next read loads the new file.
        PlayerPrefs.path = prefsPath;
        paused = false;
        // Boot resets time, input and the quit flag. Load then destroys old objects, calls Build,
        // and sends Awake to all behaviours and then Start to all.
        Host.Register("Main", Build);
        Host.Boot("Main");
    }

    /// <summary>
    /// A type missing from managerTypes has no entry, and the dictionary indexer throws
    /// KeyNotFoundException.
    /// </summary>
    public static T Get<T>() where T : MonoBehaviour
    {
        return (T)managers[typeof(T).Name];
    }

    static void Build()
    {
        // Every manager is created before any is filled, so each manager-typed field can be wired
        // to an existing instance. Components are added in managerTypes order, which is the order
        // in which Awake and Start are sent.
        managers = managerTypes.ToDictionary(t => t.Name, t => (MonoBehaviour)new GameObject(t.Name).AddComponent(t));
        foreach (var manager in managers.Values)
        {
            Fill(manager, manager.GetType().Name);
        }
        // These set the values the scene holds from the editor: a full 10-second exercise slider,
        // speed 2 and visible main sprites. Alba buttons start non-interactable and the dumbbell
        // button hidden, so commands they gate print "the button is off" until the game enables
        // them.
        var exer = Get<ExerManager>();
        exer.exerTimeSlider.maxValue = 10;
        exer.exerTimeSlider.value = 10;
        exer.playExerSpeed = 2;
        exer.mainSprites.SetActive(true);
        Array.ForEach(Get<AlbaManager>().albaBtns, button => button.interactable = false);
        Get<FriendManager>().getDumbbellButton.gameObject.SetActive(false);
    }

    /// <summary>Fills every public field of target as the Inspector does.</summary>
    static void Fill(object target, string owner)
    {
        // Only public instance fields are set. Value-type and string fields keep their defaults.
        foreach (var field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            if (type.IsArray)
            {
                // The "Owner.field" key is tried first, then the owner alone, then 0.
                // DataManager.albaLvTxt gets 10, and AlbaManager.albaBtns falls back to
                // "AlbaManager" for 10. A field matching neither gets an empty array. For nested
                // objects the owner is the item's type name, so FashionClass arrays get 1.
                var size = arraySizes.GetValueOrDefault(owner + "." + field.Name, arraySizes.GetValueOrDefault(owner));
                var array = Array.CreateInstance(type.GetElementType(), size);
                for (int i = 0; i < size; i++)
                {
                    array.SetValue(Create(type.GetElementType(), $"{field.Name}[{i}]"), i);
                }
                field.SetValue(target, array);
            }
            else if (!type.IsValueType && type != typeof(string))
            {
                // Manager-typed fields share the scene instance, and any other reference type gets
                // a new object named after the field.
                field.SetValue(target, managers.GetValueOrDefault(type.Name) ?? Create(type, field.Name));
            }
        }
    }

    static object Create(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            // Created inactive, so IsOn treats such a GameObject as off and Show prints nothing
            // for it until the game activates it.
            var hidden = new GameObject(name);
            hidden.SetActive(false);
            return hidden;
        }
        if (type == typeof(AudioClip))
        {
            return new AudioClip { name = name };
        }
        if (type == typeof(Transform))
        {
            return new GameObject(name).transform;
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            return new GameObject(name).AddComponent(type);
        }
        // Any other class needs a public parameterless constructor, or Activator throws. Its own
        // fields are filled recursively, with its type name as the owner.
        var item = Activator.CreateInstance(type);
        Fill(item, type.Name);
        return item;
    }

    public static void Wait(float seconds)
    {
        // The frame count is seconds divided by the frame time and rounded, so 0.5 gives 30 frames
        // and 0.01 gives 1. Waiting stops early if the app quits, and runs nothing while paused.
        for (int frame = (int)Math.Round(seconds / FrameTime); frame > 0 && Application.isPlaying && !paused; frame--)
        {
            Host.Frame(FrameTime);
        }
    }

    /// <summary>Carries out one typed line.</summary>
    public static void Do(string line)
    {
        // Runs of spaces are dropped, and an empty or blank line does nothing.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        switch (words[0])
        {
            case "wait":
                // The invariant culture makes a dot the decimal separator on any machine's locale.
                Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                return;
            case "back":
                // The key counts as down only in the one frame run here, because Frame clears it
                // afterwards.
                Host.Press(KeyCode.Escape);
                Host.Frame(FrameTime);
                return;
            case "pause":
            case "resume":
                // While paused, Wait runs no frames until "resume".
                paused = words[0] == "pause";
                Host.Pause(paused);
                return;
            case "offer":
                // A reward is recorded only while the game has the offerwall open. The game
                // collects it through its own plug-in calls.
                IgaworksUnityPluginAOS.CompleteOffer(int.Parse(words[1]));
                return;
            case "closeoffers":
                IgaworksUnityPluginAOS.CloseOfferwall();
                return;
            case "quit":
                // Quit only sets a flag, and the frame run here sends OnApplicationQuit, saves and
                // stops play.
                Application.Quit();
                Host.Frame(FrameTime);
                return;
            case "show":
                Show(words.ElementAtOrDefault(1) ?? "");
                return;
        }
        // Any other line must read "Manager.Method n ...". A name with no dot or several dots
        // finds no method.
        var names = words[0].Split('.');
        var manager = managers.GetValueOrDefault(names[0]);
        var method = names.Length == 2 ? manager?.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance) : null;
        if (method == null)
        {
            Console.WriteLine(manager == null ? "unknown manager or command: " + words[0] : "unknown method: " + words[0]);
            return;
        }
        // Each parameter is parsed as an int from the following words. Extra words are ignored,
        // and too few make the parse step throw.
        var arguments = method.GetParameters().Select((p, i) => (object)int.Parse(words[i + 1])).ToArray();
        // Only methods in buttons are gated, and the first argument picks the button. For example,
        // "AlbaManager.ButtonUpgradeAlba 3" checks albaBtns[3], and an index past the array's end
        // throws. Parameterless entries receive 0.
        if (buttons.TryGetValue(words[0], out var button) && !IsOn(button(arguments.Length > 0 ? (int)arguments[0] : 0)))
        {
            Console.WriteLine("the button is off: " + line.Trim());
            return;
        }
        // A frame follows each call so that Update, due coroutines and repeating invokes react as
        // after a real tap.
        method.Invoke(manager, arguments);
        Host.Frame(FrameTime);
    }

    /// <summary>The outfit slot of item num, as ButtonBuyFashion turns it; -1 for the plain outfits 0, 20 and 30.</summary>
    static int FashionSlot(int num)
    {
        // Worked values: 5 gives 4, 22 gives 16 and 32 gives 19, filling slots 0 to 20. Any other
        // number gives -1, for which ElementAtOrDefault returns null, and IsOn lets null through.
        return num >= 1 && num <= 15 ? num - 1 : num >= 21 && num <= 23 ? num - 6 : num >= 31 && num <= 33 ? num - 13 : -1;
    }

    /// <summary>A tap reaches a button only when it is active in the hierarchy and, for a Button, interactable.</summary>
    static bool IsOn(object button)
    {
        // Anything not a Button or GameObject, null included, counts as on.
        return button switch
        {
            Button b => b.gameObject.activeInHierarchy && b.interactable,
            GameObject g => g.activeInHierarchy,
            _ => true,
        };
    }

    static void Show(string name)
    {
        // "show" with no name reports an unknown manager with an empty name.
        if (!managers.TryGetValue(name, out var manager))
        {
            Console.WriteLine("unknown manager: " + name);
            return;
        }
        foreach (var field in manager.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(manager) is Array array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    ShowValue($"{field.Name}[{i}]", array.GetValue(i));
                }
            }
            else
            {
                ShowValue(field.Name, field.GetValue(manager));
            }
        }
    }

    static void ShowValue(string name, object value)
    {
        // Inactive GameObjects and unlisted types print nothing, while a Button always prints its
        // state.
        var shown = value switch
        {
            Text text => text.text,
            TextMesh mesh => mesh.text,
            GameObject gameObject => gameObject.activeSelf ? "on" : null,
            Button button => button.interactable ? "interactable" : "not interactable",
            Slider slider => $"{slider.value}/{slider.maxValue}",
            AudioSource source => $"clip {source.clip?.name}, played {string.Join(" ", source.played.Select(c => c.name))}",
            _ => null,
        };
        if (shown != null)
        {
            Console.WriteLine($"{name}: {shown}");
        }
    }
}

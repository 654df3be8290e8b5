/*
 * Creates the game's shared managers as static properties when the first scene's object wakes, and
 * drives them every frame. Awake creates them in a fixed order, loading the data tables and texts
 * right after their managers exist, and enters the Startup procedure last. Valid becomes true only
 * once every manager exists, and false again on destroy, when the network is closed. Update runs
 * the network before the animations and passes Unity's frame delta to the animations.
 */
using UnityEngine;
using PAD.Core.Animation;
using PAD.Core.Audio;
using PAD.Core.Data;
using PAD.Core.DataTable;
using PAD.Core.Effect;
using PAD.Core.Event;
using PAD.Core.Globalization;
using PAD.Core.Log;
using PAD.Core.Network;
using PAD.Core.Procedure;
using PAD.Core.Resource;
using PAD.Core.Time;

/// <summary>
/// The start of the game: the first scene holds an object with this component. Awake creates the
/// managers every script reaches through Game.X, Update drives the network and the animations.
/// </summary>
public class Game : MonoBehaviour
{
    public static Game Instance { get; private set; }
    public static bool Valid { get; private set; }

    public static LogManager Log { get; private set; }
    public static EventManager Event { get; private set; }
    public static DataPool DataPool { get; private set; }
    public static ResourceManager Resource { get; private set; }
    public static DataTableManager DataTable { get; private set; }
    public static GlobalizationManager Globalization { get; private set; }
    public static TimeManager Time { get; private set; }
    public static NetworkManager Network { get; private set; }
    public static AnimationManager Animation { get; private set; }
    public static AudioManager Audio { get; private set; }
    public static EffectManager Effect { get; private set; }
    public static ProcedureManager Procedure { get; private set; }

    void Awake()
    {
        Instance = this;
        Log = new LogManager();
        Event = new EventManager();
        DataPool = new DataPool();
        Resource = new ResourceManager();
        DataTable = new DataTableManager();
        // The tables load here, before any battle is built, because BattleHeroData and
        // BattleMonsterData read their rows through Game.DataTable.
        DataTable.Load();
        Globalization = new GlobalizationManager();
        Globalization.Load();
        Time = new TimeManager();
        Network = new NetworkManager();
        Animation = new AnimationManager();
        Audio = new AudioManager(gameObject);
        Effect = new EffectManager();
        Procedure = new ProcedureManager();
        Procedure.ChangeProcedure(ProcedureType.Startup);
        Valid = true;
    }

    void Update()
    {
        Network.Update();
        Animation.Update(UnityEngine.Time.deltaTime);
    }

    void OnDestroy()
    {
        // Valid turns false before the network closes, so code that checks it stops treating the
        // managers as usable.
        Valid = false;
        Network.Close();
    }

    /// <summary>
    /// Releases what a battle loaded.
    /// </summary>
    public void UnLoad()
    {
        Resource.UnLoad();
    }
}

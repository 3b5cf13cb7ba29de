// The host's part: places a scene's objects under the ids that its logic uses, starts the logic,
// turns typed commands into what a user does in VR and prints what changed in the scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.BatteryMedium_6b4aaa7276834424b41d582531dee9b6;
using Varwin.Types.Bacteria01Group_87e8ae5bcd074625bcbdafca169d3178;
using Varwin.Types.Console_227e4af2d8d2466b94d049a25a050e7a;
using Console = Varwin.Types.Console_227e4af2d8d2466b94d049a25a050e7a.Console;
using Varwin.Types.Generator_f6112a594d2c4248bbac36ab1167021c;
using Varwin.Types.Heart_f30a8412717b419e8bc5aa4d853b69b1;
using Varwin.Types.Liver_87ed53573cd4456c98e12c40225ee9f2;
using Varwin.Types.Lungs_5971c58799f7411fbfc336d43490fe35;
using Varwin.Types.Portal_d49040a1d7934e808017aafc0b10c32e;
using Varwin.Types.SMEnvMeteor01_4a21cfdc90fd46889ac6f13c5f30ed43;
using Varwin.Types.SMPropPipes01_ba162c2441ce472096bd6b1bdc4019c8;
using Varwin.Types.SMPropSolarPanel02_b8e2a6aeeb714ad99400fab11b3ebfad;
using Varwin.Types.SMPropTether01_52c063b68a5048f8aa787903ca8e3cb3;
using Varwin.Types.SMPropWireFence02_801a4778a6584fb3adbee1508c7280d6;
using Varwin.Types.Table2_e785ec6ba76b4206b1235700ea4b5313;
using Varwin.Types.Tree1_c4cd0c43e25d46d2adbdd5e86773d4a7;

namespace Example
{
    /// <summary>
    /// The constructor places a scene and its logic. Execute applies one command. Advance runs
    /// frames, and Report prints the differences from the snapshot kept in seen. Engine, Collection
    /// and Scene are static, so the constructor resets them, and only one Host can work at a time.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Maps a scene number to the method that places its objects and the logic component type
        /// to add. Has and the constructor read it, and an unlisted number makes the constructor
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<int, (Action place, Type logic)> scenes = new Dictionary<int, (Action, Type)>
        {
            [15] = (Scene15, typeof(LogicOfScene15)),
            [16] = (Scene16, typeof(LogicOfScene16)),
            [17] = (Scene17, typeof(LogicOfScene17)),
        };

        private readonly TextWriter output;
        /// <summary>
        /// The last snapshot, per id, of the active flag, the text (null for objects that are not
        /// texts), the position and the colour. Report compares against it and then replaces it.
        /// </summary>
        private Dictionary<int, (bool active, string text, Vector3 position, Color colour)> seen;

        public Host(int scene, TextWriter output)
        {
            this.output = output;
            // These resets must come before placing. Place registers new objects in the engine's
            // object list and in the id registry, and clearing Requested makes Ended start out
            // false.
            Engine.Reset();
            Collection.Clear();
            Scene.Requested = null;
            // Placing the objects first registers every scene id before the logic starts. The
            // logic's Start runs on the first Engine.Frame, not here.
            scenes[scene].place();
            new GameObject("logic").AddComponent(scenes[scene].logic);
            // The snapshot is taken before any frame runs, so the first report lists what the
            // logic's setup changed.
            seen = State();
            // Runs five frames, a tenth of a second at 50 frames per second, and prints what
            // changed in them.
            Advance(5);
        }

        /// <summary>
        /// Turns true once the logic calls Scene.Load. After that Advance stops stepping frames and
        /// Main stops reading commands.
        /// </summary>
        public bool Ended => Scene.Requested != null;

        public static bool Has(int scene) => scenes.ContainsKey(scene);

        /// <summary>
        /// Runs one command: wait S, use ID, press ID or move ID X Y Z.
        /// </summary>
        public void Execute(string line)
        {
            // Null separators split on any whitespace, and RemoveEmptyEntries drops runs of
            // spaces. A blank line therefore gives no words and the key " 0", which is rejected.
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Each word after the first is parsed as an invariant-culture number, and a non-number
            // becomes NaN. Contains still finds NaN, because double.Equals treats NaN as equal to
            // itself, unlike ==.
            var numbers = words.Skip(1).Select(word => double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : double.NaN).ToArray();
            // The key is the verb plus the count of arguments. For example, "move 12 0 1 5" gives
            // "move 4" and "use 7" gives "use 1".
            var command = $"{words.FirstOrDefault()} {numbers.Length}";
            if (numbers.Contains(double.NaN) || !new[] { "wait 1", "use 1", "press 1", "move 4" }.Contains(command))
            {
                output.WriteLine($"unknown command: {line}");
                return;
            }
            if (command == "wait 1")
            {
                // Seconds become rounded frames: "wait 0.5" gives 25, while "wait 0.01" rounds 0.5
                // to even, which is 0. A negative wait runs no frame but still prints positions
                // and colours.
                Advance((int)Math.Round(numbers[0] * Engine.FramesPerSecond));
                return;
            }
            // The id must also parse as an int, so "use 3.0" passes the number check but is
            // reported as an unknown id.
            var target = int.TryParse(words[1], out var id) ? Collection.Get(id) : null;
            if (target == null)
            {
                output.WriteLine($"unknown id: {words[1]}");
                return;
            }
            // Only press checks the wrapper type. Use works on any object, because GetBehaviour
            // adds an InteractionBehaviour when there is none.
            if (command == "press 1" && !(target is ButtonWrapper))
            {
                output.WriteLine($"not a button: {id}");
                return;
            }
            // Move sets the position directly. A zone notices the object in its Update during the
            // frame that Advance(1) runs.
            if (command == "use 1")
                target.GetBehaviour<InteractionBehaviour>().Use("hand");
            else if (command == "press 1")
                ((ButtonWrapper)target).Press();
            else
                target.GetGameObject().position = new Vector3((float)numbers[1], (float)numbers[2], (float)numbers[3]);
            // One frame runs after every action, so reactions that come from Update, such as a
            // zone's enter event, are reported along with it.
            Advance(1);
        }

        /// <summary>
        /// Lets that many frames pass, printing what is shown, hidden or written as it happens,
        /// then where objects ended up and their colours.
        /// </summary>
        private void Advance(int frames)
        {
            // The per-frame reports replace seen, so shown, hidden and text lines appear as they
            // happen. Restoring seen then lets the final Report(true) compare against the state
            // before the whole advance. An object that moves for 25 frames therefore gives one
            // "moved" line with its end position.
            var before = seen;
            // This catches what the command itself changed before any frame, such as text set by a
            // handler that a press started at once.
            Report(false);
            // Frames stop as soon as a scene load is requested, and the rest of a wait is skipped.
            for (var frame = 0; frame < frames && !Ended; frame++)
            {
                Engine.Frame();
                Report(false);
            }
            seen = before;
            Report(true);
            if (Ended)
                output.WriteLine($"load scene {Scene.Requested}");
        }

        /// <summary>
        /// With where false it compares the active flag and the text; with where true, position and
        /// colour. Both go in id order and finish by making the new state the baseline.
        /// </summary>
        private void Report(bool where)
        {
            var now = State();
            foreach (var (id, state) in now.OrderBy(item => item.Key))
            {
                // An id missing from the previous snapshot makes this throw KeyNotFoundException.
                var was = seen[id];
                if (!where && state.active != was.active)
                    output.WriteLine($"{(state.active ? "shown" : "hidden")} {id}");
                if (!where && state.text != was.text)
                    output.WriteLine($"text {id}: {state.text}");
                // Both comparisons are exact, field by field, with no tolerance.
                if (where && !state.position.Equals(was.position))
                    output.WriteLine($"moved {id}: {state.position}");
                if (where && !state.colour.Equals(was.colour))
                    output.WriteLine($"colour {id}: {state.colour}");
            }
            seen = now;
        }

        /// <summary>
        /// Text is read only from a TextWrapper. activeSelf is used, so a child hidden only by its
        /// inactive parent still counts as shown.
        /// </summary>
        private static Dictionary<int, (bool active, string text, Vector3 position, Color colour)> State() =>
            Collection.Items.ToDictionary(item => item.Key, item =>
            {
                var gameObject = item.Value.GetGameObject();
                return (gameObject.activeSelf, (item.Value as TextWrapper)?.Text, gameObject.position, gameObject.color);
            });

        /// <summary>
        /// Parents are placed before their children, because Collection.Place looks up the parent
        /// id. For example, 51 is placed before 201.
        /// </summary>
        private static void Scene15()
        {
            // This overload places each id at the origin with a plain VarwinObject. The other
            // overload sets a position and the component type.
            Place<PlayerWrapper>(true, 2);
            Place<ObjectWrapper, VarwinObject>(3, -33, 0, 17);
            Place<SMEnvMeteor01Wrapper, VarwinObject>(4, -33, 0, 12.5f);
            Place<TextWrapper>(true, 6, 8, 10, 16, 23);
            Place<ZoneWrapper, Zone>(11, -33, 0, 14.5f);
            Place<ZoneWrapper, Zone>(18, -40, 1.3f, 8);
            Place<ZoneWrapper, Zone>(130, 10, 0, 0);
            // Zone 134 starts inactive, so IsContainObject is false for it until it is activated.
            Place<ZoneWrapper, Zone>(134, 20, 0, 0, active: false);
            Place<ObjectWrapper>(true, 13, 14, 15, 25, 26, 27, 51, 114, 115, 116, 117, 127);
            Place<ObjectWrapper>(false, 29, 31, 34, 36, 37, 78, 128, 131, 133, 63);
            Place<ButtonWrapper>(true, 40, 42, 44, 46, 48, 50);
            Place<ButtonWrapper>(false, 38, 129);
            // The fifth argument, 25, is the parent id, placed just above. The position is stored
            // as given and is not made relative to the parent.
            Place<LungsWrapper, VarwinObject>(20, -43, 1.3f, 7.5f, 25);
            Place<HeartWrapper, VarwinObject>(21, -43, 1.3f, 8, 25);
            Place<ObjectWrapper, VarwinObject>(22, -43, 1.3f, 8.5f, 25);
            Place<LiverWrapper, VarwinObject>(24, -43, 1.3f, 9, 25);
            Place<SMPropPipes01Wrapper, VarwinObject>(201, parent: 51, active: false);
            Place<SMPropSolarPanel02Wrapper, VarwinObject>(202, parent: 51, active: false);
            Place<BatteryMediumWrapper, BatteryMedium>(203, parent: 117, active: false);
            Place<SMPropWireFence02Wrapper, VarwinObject>(204, parent: 117, active: false);
            Place<Table2Wrapper, Table2>(205, parent: 115, active: false);
            Place<SMPropTether01Wrapper, VarwinObject>(206, parent: 115, active: false);
            Place<Bacteria01GroupWrapper, VarwinObject>(207, parent: 116, active: false);
            Place<ConsoleWrapper, Console>(208, parent: 116, active: false);
            Place<GeneratorWrapper, Generator>(209, parent: 127, active: false);
            Place<ObjectWrapper, VarwinObject>(210, parent: 127, active: false);
            Place<ObjectWrapper, VarwinObject>(211, parent: 114, active: false);
            Place<ObjectWrapper, VarwinObject>(212, parent: 114, active: false);
        }

        private static void Scene16()
        {
            Place<PlayerWrapper>(true, 2);
            Place<ObjectWrapper>(true, 5, 7, 9, 11, 13, 15, 71);
            Place<ZoneWrapper, Zone>(17, 5, 0, 5);
            Place<TextWrapper>(true, 18);
            Place<Tree1Wrapper, VarwinObject>(201, parent: 71, active: false);
            Place<Tree1Wrapper, VarwinObject>(202, parent: 71, active: false);
            Place<ObjectWrapper>(false, 73);
        }

        private static void Scene17()
        {
            Place<PortalWrapper, Portal>(3);
        }

        /// <summary>
        /// Defaults to no parent (id 0) and an active object.
        /// </summary>
        private static void Place<TWrapper, TObject>(int id, float x = 0, float y = 0, float z = 0, int parent = 0, bool active = true)
            where TWrapper : Wrapper where TObject : VarwinObject =>
            Collection.Place<TWrapper, TObject>(id, new Vector3(x, y, z), parent, active);

        private static void Place<TWrapper>(bool active, params int[] ids) where TWrapper : Wrapper
        {
            foreach (var id in ids)
                Place<TWrapper, VarwinObject>(id, active: active);
        }
    }

    public static class Program
    {
        /// <summary>
        /// Returns 2 for a wrong argument, or 0 once input ends or the scene asks for a load.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out var scene) || !Host.Has(scene))
            {
                System.Console.Error.WriteLine("usage: dotnet run --project example -- 15|16|17");
                return 2;
            }
            var host = new Host(scene, System.Console.Out);
            string line;
            // Ended is checked first, so no line is read after a load request, which Advance has
            // already printed.
            while (!host.Ended && (line = System.Console.ReadLine()) != null)
                host.Execute(line);
            return 0;
        }
    }
}

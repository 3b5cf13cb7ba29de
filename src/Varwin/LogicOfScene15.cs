/*
 * Runs one interactive scene built from Unity coroutines. A countdown drives a repeating timed
 * move-and-hide sequence of two objects. A quiz asks the user to bring the object that matches a
 * randomly drawn question into an answer zone. Used objects flash and show a label, and chains of
 * used objects and pressed buttons switch scene objects on and off until a zone near the end loads
 * another scene. PrepareScene fills the shared LogicVariables, and Setup then subscribes handlers
 * by method name and starts the long-running loops. Scene objects are reached only through numeric
 * Collection ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    /// <summary>
    /// All state lives in the six LogicVariable fields and in the scene objects. Every handler and
    /// loop runs as a Unity coroutine started from this class, so on the main thread they
    /// interleave only at their yield points.
    /// </summary>
    public class LogicOfScene15 : SceneLogic
    {
        /// <summary>
        /// Countdown in whole seconds. PrepareScene sets it to 4, and TimerCountdown subtracts 1
        /// each real second without stopping at zero. CleanupLoop starts a pass whenever the value
        /// is at or below zero.
        /// </summary>
        private LogicVariable taimer;
        /// <summary>
        /// Receives the object that Udalenie_iz_spiska takes off Predmeti after a correct answer.
        /// </summary>
        private LogicVariable Isp_predmet;
        /// <summary>
        /// The current question, drawn from Voprosi by Generatsiya_voprosa. Both the answer check
        /// and the removal look up its index in Voprosi, so it must still be in that list when they
        /// run.
        /// </summary>
        private LogicVariable Sluchainii_vopros;
        /// <summary>
        /// Children of scene object 25. The child at the same position as a question in Voprosi is
        /// the object that answers it. Both lists must therefore keep the same order and lose items
        /// at the same position.
        /// </summary>
        private LogicVariable Predmeti;
        /// <summary>
        /// Receives the question taken off Voprosi, in the same step that fills Isp_predmet.
        /// </summary>
        private LogicVariable Isp_vopros;
        /// <summary>
        /// Questions still to be asked. PrepareScene sets four strings, each correct answer removes
        /// one, and once the count reaches zero no new question is drawn.
        /// </summary>
        private LogicVariable Voprosi;
        
        /// <summary>
        /// Смена цвета
        /// </summary>
        private IEnumerator tsvet(dynamic obekt)
        {
            // Fades the given object to colour (0.1, 0.8, 0.99), then to (0.99, 0.99, 0.99),
            // passing 3 to each change. Each change is awaited before the next starts, so a caller
            // that yields on this coroutine resumes only after both. obekt is dynamic, so
            // GetBehaviour is resolved at run time on the sender the use handlers pass in.
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope(".fv=VuW:M~Wq|V#J6-NZ");
            logger.Log("BiW1lM8o1z#/JRy9k9x1");
            yield return StartCoroutine(obekt.GetBehaviour<VisualizationBehaviour>().SmoothlyChangeColor(new Color(0.1f, 0.8f, 0.99f, 1f), 3));
            logger.Log("]b:(JDaTbI6O|B3`qHaU");
            yield return StartCoroutine(obekt.GetBehaviour<VisualizationBehaviour>().SmoothlyChangeColor(new Color(0.99f, 0.99f, 0.99f, 1f), 3));
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Возврат на место
        /// </summary>
        private IEnumerator Vozvrat_na_mesto()
        {
            // Places objects 20, 21, 22 and 24 in a row at x -43 and height 1.3, with z stepping
            // by 0.5 from 7.5 to 9. Unlike the moves in CleanupLoop, these SetPosition calls are
            // not awaited, so the wrong-answer handler continues as soon as this coroutine yields.
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("s6hVWg,,V94-=pVX,r[~");
            logger.Log("H,A/{0$_(,Sj*4z_T(ry");
            Collection.Get(20).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3((-43), 1.3, 7.5));
            logger.Log("?5D.8MI5D@K,p3Dh@)Y0");
            Collection.Get(21).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3((-43), 1.3, 8));
            logger.Log("q=V}s@fV5rS_yu`DoItS");
            Collection.Get(22).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3((-43), 1.3, 8.5));
            logger.Log("`b*3`psJq_AvVPRQjLhA");
            Collection.Get(24).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3((-43), 1.3, 9));
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Удаление из списка
        /// </summary>
        private IEnumerator Udalenie_iz_spiska()
        {
            // Runs only after a correct answer and before the next question is drawn.
            // Sluchainii_vopros therefore still names the question just answered, and its index is
            // still found in Voprosi for both removals.
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("szD5pVTB()]}5#VQ/)(M");
            logger.Log("H{tsX2dBfea-6o/{xCFD");
            // Both lookups take the question's index plus one, so this call and the next read the
            // same position; GetItem receives that shifted position with its final flag set to
            // true, so the answered object and its question are taken off Predmeti and Voprosi.
            Isp_predmet.Value = VList.GetItem(Predmeti.Value, VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value) + 1, true);
            logger.Log("BPi77GnrLCtws5jja}hR");
            Isp_vopros.Value = VList.GetItem(Voprosi.Value, VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value) + 1, true);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        /// <summary>
        /// Генерация вопроса
        /// </summary>
        private IEnumerator Generatsiya_voprosa()
        {
            // Draws a question from whatever is left in Voprosi. The caller must make sure the
            // list is not empty; the answer handler checks the count before it calls this. The
            // drawn question stays in Voprosi until Udalenie_iz_spiska removes it, and the answer
            // check relies on that to find the question's index.
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("q:qZb6!b`v.D$=i:7emL");
            logger.Log("S|1])-Kh`h`!YKI~;G@l");
            Sluchainii_vopros.Value = VList.GetRandomItem(Voprosi.Value, false);
            // Text object 23 gets the prompt followed by the question. The wrong-answer path
            // rebuilds this same string after its pause.
            logger.Log("=`KOs#cH^V.!V/CKM?BF");
            ((dynamic)Collection.Get(23)).SetTextBlockly(VString.Concat("Выберите: ", VString.ConvertToString(Sluchainii_vopros.Value)));
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// On Scene Prepared Handler.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            // Runs the set-up body as a nested coroutine and waits for it through
            // runningCoroutinesCounter. The counter is raised before the body starts and lowered
            // at the end of the body.
            int runningCoroutinesCounter = 0;
            IEnumerator _PrepareScene()
            {
                IBlocklyLogger logger;
                logger = BlocklyLogger.EnterScope("8_XP5%HhB*h1D=2[Q_,Q");
                logger.Log("8]SV0By+lA]HM`7rK@{e");
                logger.Log("Qf=;^K;uu@*nxL5}idC2");
                // With a start of 4, TimerCountdown reaches 0 after four one-second ticks, and
                // that is when CleanupLoop first runs its sequence.
                taimer.Value = 4;
                logger.Log("T(x=M;o4@4CHcmQZd@]9");
                // The order of these children decides which object answers which question. The
                // child at index i answers item i of Voprosi.
                Predmeti.Value = Collection.GetChildren(Collection.Get(25));
                logger.Log("S+bwx_sjK]BlX}Wwoq3x");
                // Four questions, so at most four correct answers can be given before Voprosi
                // empties. Their order must match the order of the children of object 25.
                Voprosi.Value = new List<object>() { "Легкие", "Сердце", "Мозг", "Печень" };
                BlocklyLogger.ExitScope(logger);
                runningCoroutinesCounter -= 1;
                yield return null;
            }
            // Unity runs a started coroutine up to its first yield before StartCoroutine returns.
            // The body lowers the counter before its only yield, so the counter is already back at
            // 0 when the loop below checks it, and the loop yields no frames.
            runningCoroutinesCounter++;
            StartCoroutine(_PrepareScene());
            while(runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;
        }
        
        /// <summary>
        /// Switch platform mode to Vr Handler.
        /// </summary>
        protected override void OnPlatformModeChangedToVr()
        {
        }
        
        /// <summary>
        /// Switch platform mode to Desktop Handler.
        /// </summary>
        protected override void OnPlatformModeChangedToDesktop()
        {
        }
        
        /// <summary>
        /// First subscribes the value-changed handlers, then starts every loop and subscription
        /// coroutine. OnSceneLogicLoaded draws the first question from Voprosi, which PrepareScene
        /// fills.
        /// </summary>
        protected override void Setup()
        {
            // Each LogicVariable gets a ValueChanged handler. The handlers below only yield true,
            // so assignments to these variables trigger nothing else in this class.
            taimer.ValueChanged += OnValueChanged__taimer;
            Isp_predmet.ValueChanged += OnValueChanged__Isp_predmet;
            Sluchainii_vopros.ValueChanged += OnValueChanged__Sluchainii_vopros;
            Predmeti.ValueChanged += OnValueChanged__Predmeti;
            Isp_vopros.ValueChanged += OnValueChanged__Isp_vopros;
            Voprosi.ValueChanged += OnValueChanged__Voprosi;
            
            // These start in the order listed. The subscription and one-shot coroutines finish at
            // their first yield. TimerCountdown, CleanupLoop and MenuReturnLoop loop without end.
            StartCoroutine(OnSceneLogicLoaded());
            StartCoroutine(UnusedBlock1());
            StartCoroutine(TimerCountdown());
            StartCoroutine(UnusedBlock2());
            StartCoroutine(UnusedBlock3());
            StartCoroutine(UnusedBlock4());
            StartCoroutine(CleanupLoop());
            StartCoroutine(SubscribeDetectorZone());
            StartCoroutine(UnusedBlock5());
            StartCoroutine(SubscribeCubeUsed());
            StartCoroutine(SubscribeAnswerZone());
            StartCoroutine(SubscribePyramidUsed());
            StartCoroutine(SubscribeCylinderUsed());
            StartCoroutine(SubscribeExitZone());
            StartCoroutine(SubscribeTransition2Used());
            StartCoroutine(SubscribeTransition3Used());
            StartCoroutine(SubscribeTransition4Used());
            StartCoroutine(SubscribeButton38());
            StartCoroutine(SubscribeButton40());
            StartCoroutine(SubscribeButton46());
            StartCoroutine(SubscribeButton42());
            StartCoroutine(SubscribeButton48());
            StartCoroutine(SubscribeButton44());
            StartCoroutine(SubscribeButton50());
            StartCoroutine(SubscribeBackButton());
            StartCoroutine(MenuReturnLoop());
        }
        
        /// <summary>
        /// On Events Handler.
        /// </summary>
        protected override void Events()
        {
        }
        
        /// <summary>
        /// Shows the first question once the logic has started. It waits for Generatsiya_voprosa to
        /// finish before closing its logger scope.
        /// </summary>
        private IEnumerator OnSceneLogicLoaded()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("4vU2/fY+U{kzhS0Nz~aQ");
            logger.Log("+)s^ZlVJqJtVCw~c}_fm");
            logger.Log("[JU|c5GQ*c#]^r9Nue/6");
            yield return StartCoroutine(Generatsiya_voprosa());
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private static IEnumerator UnusedBlock1()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("u2hKH^f^d;8v=wnB~j8m");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Counts taimer down once per real-time second and shows the value on text object 8.
        /// WaitForSecondsRealtime ignores Time.timeScale, so the count keeps running at any time
        /// scale. Starting from 4, the shown values are 3, 2, 1 and 0 over four seconds. The loop
        /// never stops, so taimer goes on to -1, -2 and lower, which keeps CleanupLoop's condition
        /// true.
        /// </summary>
        private IEnumerator TimerCountdown()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("$;!W|hZ,#!F!Q,]G:x83");
            logger.Log("rwpCj=;V!uoZU1yFWvod");
            while(true)
            {
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                logger.Log("YZ4Q$1Vgzj?vbIn_vAhT");
                taimer.Value = VMath.Subtraction(taimer.Value, 1);
                logger.Log("/pTs}/!w1aqDRJbqf:?T");
                ((dynamic)Collection.Get(8)).SetTextBlockly(VString.Concat("Уборка начнется через: ", taimer.Value));
                logger.Log("?hBU+1q09[Y}D.}DWegN");
                // The test uses Equals, not LessOrEquals, so object 8 is deactivated once, on the
                // tick that reaches 0. Later ticks still call SetTextBlockly on object 8 with the
                // negative value.
                if (VCompare.NotEmpty(VCompare.Equals(taimer.Value, 0)))
                {
                    logger.Log("9(5b8f*?sKJ*]tUtKI!y");
                    Collection.Get(8).Deactivate();
                }
            }
        }
        
        private static IEnumerator UnusedBlock2()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("y|y1KP))yd1@:se_h=l+");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private static IEnumerator UnusedBlock3()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("di163c:@1g/c-![YNYCz");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private static IEnumerator UnusedBlock4()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("5L/$%r=@7c?7agp3q@h%");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Plays a timed sequence on objects 3 and 4 whenever taimer is at or below zero, and
        /// writes its status to text object 6. One pass takes at least 11 seconds of fixed waits (1
        /// + 1 + 3 + 1 + 5) plus the time of the two awaited moves.
        /// </summary>
        private IEnumerator CleanupLoop()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("S!c$oE4Ob33V|EMjd%xL");
            logger.Log("d+hU{oBnlFx4@+qLs~=F");
            while(true)
            {
                logger.Log("/`bHtRjAZ.bh?WsUj@Kl");
                // WaitWhile resumes once taimer is at or below zero; the counter starts at 4, so the
                // first cleanup begins about four seconds after Setup, and as TimerCountdown keeps
                // subtracting after zero, each later pass starts right after the previous one.
                yield return new WaitWhile(() => !VCompare.LessOrEquals(taimer.Value, 0));
                logger.Log("za7W_0rdxc}uUzs/6#Qr");
                if (VCompare.NotEmpty(VCompare.LessOrEquals(taimer.Value, 0)))
                {
                    logger.Log("SW_^51vI]w0vRkMWE(E7");
                    ((dynamic)Collection.Get(6)).SetTextBlockly("Уборка начинается");
                    logger.Log("-VZB-[)vq`hBNXoY)rkU");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("ws0$(U);wa/u@Ksfr;o(");
                    // Object 4 travels to object 3 at speed 3, and the pass waits until this move
                    // ends.
                    yield return StartCoroutine(Collection.Get(4).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(3), 3));
                    logger.Log("/2)1#-LCo[h:.k27q_`x");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("{+/YWLcF8]5(BN9nn.S^");
                    logger.Log("@QLFZ`EF3Gp^=0hw1My#");
                    // This move and the next are started but not awaited, so objects 4 and 3
                    // travel toward (-33, 3, 17) together. The fixed 3-second wait below is what
                    // gives them time before object 3 is lowered.
                    StartCoroutine(Collection.Get(4).GetBehaviour<MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3((-33), 3, 17), 3));
                    logger.Log("R..dyf6BoxVakD`TPq[^");
                    logger.Log("WO35JqYJX=er$A;Qkvu3");
                    StartCoroutine(Collection.Get(3).GetBehaviour<MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3((-33), 3, 17), 3));
                    logger.Log("YD/?Izn2@jswTBa_Nq9G");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(3));
                    logger.Log("ppa.ozB~YHb36lDF8G!k");
                    // Lowers object 3 to height 0 at the same x and z. This move is awaited before
                    // the 1-second pause.
                    yield return StartCoroutine(Collection.Get(3).GetBehaviour<MotionBehaviour>().MoveToCoordinatesAtSpeed(DynamicCast.ConvertToVector3((-33), 0, 17), 3));
                    logger.Log("DR7N?0%${fMQDhwF0}fq");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                    logger.Log("LjkV%^F;.b+[ge_LIF;%");
                    Collection.Get(3).Deactivate();
                    logger.Log("`1Sw#RMWjWWPiBo}i,qM");
                    // The 5-second message is written only when object 3 reports inactive after
                    // the Deactivate call just above.
                    if (VCompare.NotEmpty(Collection.Get(3).IsInactive()))
                    {
                        logger.Log("ZJYzSV7J^=-xN11.)L5E");
                        ((dynamic)Collection.Get(6)).SetTextBlockly("Следующая уборка через 5 секунд");
                    }
                    logger.Log("WNL(U0nR6XraAbdMB*gP");
                    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
                    logger.Log("/$zthNs[4rgz}t[r%mV7");
                    // After the pause, object 3 is placed at (-30, 0.2, 17) and activated, so each
                    // pass starts it from that point. Object 4 is not moved back and starts the
                    // next pass from wherever its last move left it.
                    Collection.Get(3).GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3((-30), 0.2, 17));
                    logger.Log("jaKo|[n:mv_4%#+MO*?V");
                    Collection.Get(3).Activate();
                }
                yield return null;
            }
        }
        
        /// <summary>
        /// Registers Zone_0_ObjectEnteredHandler1 for the Zone_0_ObjectEntered event of object 11.
        /// LogicUtils.AddEventHandler takes both the event and the handler as strings, so each name
        /// must match exactly. The same rule holds for every subscription coroutine below.
        /// </summary>
        private IEnumerator SubscribeDetectorZone()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("byi_8rwfL]E.B-$VR0VK");
            logger.Log("+?^m,T=[0Q}oo,l3]Sqd");
            LogicUtils.AddEventHandler(this, Collection.Get(11), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private static IEnumerator UnusedBlock5()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("O/*9cq:|XITj.lhF,aUN");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Use of object 15 runs OnObjectUsedHandler1, which writes a label and flashes the used
        /// object. Objects 13 and 14 are wired the same way below, each with its own label.
        /// </summary>
        private IEnumerator SubscribeCubeUsed()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("R|#5;0RfN_H-ls+1tmxw");
            logger.Log("*|-ZyVMq+)aDzw)!VK..");
            LogicUtils.AddEventHandler(this, Collection.Get(15).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// An object entering zone object 18 runs the answer check in Zone_0_ObjectEnteredHandler2.
        /// </summary>
        private IEnumerator SubscribeAnswerZone()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("x@7buM$[NZEp]i~166vz");
            logger.Log("YcuXI^G4SP,]mZr|ENO:");
            LogicUtils.AddEventHandler(this, Collection.Get(18), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribePyramidUsed()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("5@QJo$yt9eg:YiR+8fTr");
            logger.Log("#uam{h^|JkPsZ!c_M0L7");
            LogicUtils.AddEventHandler(this, Collection.Get(13).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeCylinderUsed()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope(")p32[.Xz~4Nj~R_bF`y`");
            logger.Log("!tyy4Ksb$4P8?01sYpiW");
            LogicUtils.AddEventHandler(this, Collection.Get(14).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Entry into zone object 130 runs Zone_0_ObjectEnteredHandler3. That handler activates
        /// button 129, whose press leads on to the scene load in MenuReturnLoop.
        /// </summary>
        private IEnumerator SubscribeExitZone()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("*Yt)8^+TrNb[[k#zgw!;");
            logger.Log("WTNE{647F(;Ss3+ILFz!");
            LogicUtils.AddEventHandler(this, Collection.Get(130), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Objects 27, 34 and 36 form a use chain. Each handler deactivates the used object and
        /// activates the next object in the chain, and the last step activates button 38.
        /// </summary>
        private IEnumerator SubscribeTransition2Used()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("-S)0a|REUZ/hY-:3GLJV");
            logger.Log(")97dW6p{{.?=tw.C}],5");
            LogicUtils.AddEventHandler(this, Collection.Get(27).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeTransition3Used()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("E*|}u=ttsYOl1pzL$N%`");
            logger.Log("(:`ZiWHf,Vh,$W^{$n9H");
            LogicUtils.AddEventHandler(this, Collection.Get(34).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeTransition4Used()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("Uq#h6v-%Q,Cwz8wu^/ta");
            logger.Log("OrOxltcB0oI)au(Z}*})");
            LogicUtils.AddEventHandler(this, Collection.Get(36).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Buttons 38, 40, 46, 42, 48, 44 and 50 are each bound to their own handler. Every one of
        /// those handlers reveals objects and then deactivates the pressed button.
        /// </summary>
        private IEnumerator SubscribeButton38()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("g:3bmy.x#k3[P?$ZAhpu");
            logger.Log("Y[x{4t,8*0?LX/L}Y^ew");
            LogicUtils.AddEventHandler(this, Collection.Get(38), "ButtonPressed", "ButtonPressedHandler1");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton40()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("PT8lIhXs%twj0LunnZ(:");
            logger.Log("{8}NeV:B^$}E9KWi-Su0");
            LogicUtils.AddEventHandler(this, Collection.Get(40), "ButtonPressed", "ButtonPressedHandler2");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton46()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope(":{|I8h^sg*892Hb)OsUt");
            logger.Log("2knhe6kB=.?{WdZfnXF[");
            LogicUtils.AddEventHandler(this, Collection.Get(46), "ButtonPressed", "ButtonPressedHandler3");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton42()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("-j:c,?P2XI{jnBdU0Ub@");
            logger.Log("ej5r[rq(CpW.ho%,A[I2");
            LogicUtils.AddEventHandler(this, Collection.Get(42), "ButtonPressed", "ButtonPressedHandler4");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton48()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope(";41pxx)8])xF2yPU,:@]");
            logger.Log("?oL3Dy`$Q.Id:`+;`6#B");
            LogicUtils.AddEventHandler(this, Collection.Get(48), "ButtonPressed", "ButtonPressedHandler5");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton44()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("}/|px6K~mM?oQ0{L1fE]");
            logger.Log("t5^t=gU528S0AL0f$4a`");
            LogicUtils.AddEventHandler(this, Collection.Get(44), "ButtonPressed", "ButtonPressedHandler6");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        private IEnumerator SubscribeButton50()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("XFz{.?2tMl~[9D#-I|}9");
            logger.Log("6Cm=q;Khrd@C;aWM;Mz,");
            LogicUtils.AddEventHandler(this, Collection.Get(50), "ButtonPressed", "ButtonPressedHandler7");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Button 129 is activated by Zone_0_ObjectEnteredHandler3. Pressing it runs
        /// ButtonPressedHandler8.
        /// </summary>
        private IEnumerator SubscribeBackButton()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("dx7@!2D.^{AEeTHS[~9%");
            logger.Log("0NcmmE!$Ci5Vc|LTAZ?D");
            LogicUtils.AddEventHandler(this, Collection.Get(129), "ButtonPressed", "ButtonPressedHandler8");
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Checks once per real-time second whether zone object 134 contains object 2, and when it
        /// does, loads another scene by its id. Object 134 is activated by ButtonPressedHandler8.
        /// The path is: object 2 enters zone 130, button 129 appears, pressing it activates 134,
        /// and object 2 inside 134 triggers the load.
        /// </summary>
        private IEnumerator MenuReturnLoop()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("XWxyL28GhokVB`;Bo/a5");
            logger.Log("1d%EC%5ig.H4%cCRW{k2");
            while(true)
            {
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                logger.Log("sd2EdDIfTg{t8ST)77C}");
                // IsContainObject is called through dynamic, so it is bound at run time on the
                // object returned for id 134.
                if (VCompare.NotEmpty(((dynamic)Collection.Get(134)).IsContainObject(Collection.Get(2))))
                {
                    logger.Log("Ejl%,1O8OMIWKYb0ZcYc");
                    Scene.Load("f6de8b54-db28-4a1f-8c5e-29bf91262c93");
                }
            }
        }
        
        /// <summary>
        /// Runs on any entry into zone 11 but reports only on object 4. Object 10 says whether
        /// object 4 is inside the zone at that moment, whichever object raised the event. Because
        /// CleanupLoop moves object 4, the message depends on where that sequence has left it.
        /// </summary>
        private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope(";eosVH!RM0zul)dbUju}");
            logger.Log("GE.k;5rL0(1GDnN2GAv_");
            if (VCompare.NotEmpty(((dynamic)Collection.Get(11)).IsContainObject(Collection.Get(4))))
            {
                logger.Log("0/gy%(8+p#ta)HWq[,f(");
                ((dynamic)Collection.Get(10)).SetTextBlockly("Обнаружен метеор");
            }
            else
            {
                logger.Log("B}1Iv(E.cGn`_8]h/Y/r");
                ((dynamic)Collection.Get(10)).SetTextBlockly("Ничего не обнаружено");
            }
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Checks the answer by position: the index of the current question in Voprosi must equal
        /// the index of zoneTarget in Predmeti. For example, with the drawn question at index 2 of
        /// Voprosi, only the object at index 2 of Predmeti is taken as correct. Both lists lose the
        /// same position on each correct answer, so this pairing holds as items are removed.
        /// </summary>
        private IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("|E-qK=O%7/^kKT-ASWq8");
            logger.Log("$02U#VCy0e0+6zNS}[:d");
            if (VCompare.NotEmpty(VCompare.Equals(VList.GetItemIndexOf(Voprosi.Value, Sluchainii_vopros.Value), VList.GetItemIndexOf(Predmeti.Value, zoneTarget))))
            {
                logger.Log("bJs%~uT/;U=7gQv1-r?(");
                ((dynamic)Collection.Get(23)).SetTextBlockly("Верно");
                logger.Log("CvQ[WFQHfh1q*b[[poQ;");
                // On a correct answer the object is deactivated after 2 seconds, both lists lose
                // that position, and a new question is drawn only if any remain. The removal must
                // come before the draw so the answered question cannot be drawn again.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));
                logger.Log("ywN,veJSUeNf|qek%r~l");
                zoneTarget.Deactivate();
                logger.Log("{/usOjxC#5}b[oaK|e8)");
                yield return StartCoroutine(Udalenie_iz_spiska());
                logger.Log("Ab9U1f=P4jS4PaPSuGxz");
                // The answered question has just been taken off Voprosi, so a fresh question is
                // generated only while any is left.
                if (VCompare.NotEmpty(VCompare.NotEquals(Voprosi.Value.Count, 0)))
                {
                    logger.Log(".nNWwYxIVs}hVT9$I+9!");
                    yield return StartCoroutine(Generatsiya_voprosa());
                }
            }
            else
            {
                // On a wrong answer the row of objects is put back, and after 2 seconds the prompt
                // with the same question is restored. Nothing is removed, so the question stays
                // current.
                logger.Log("$JzZm+v|Farp=ZI=C,35");
                ((dynamic)Collection.Get(23)).SetTextBlockly("Неверно! Попробуйте еще раз");
                logger.Log("vDu@_^60|OmGI$8ImJHH");
                yield return StartCoroutine(Vozvrat_na_mesto());
                logger.Log("VKY)rcwKGmBe0*Pw1-3f");
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));
                logger.Log("5Wpgd+m11V_dL)8`C?k[");
                ((dynamic)Collection.Get(23)).SetTextBlockly(VString.Concat("Выберите: ", VString.ConvertToString(Sluchainii_vopros.Value)));
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// When object 2 is inside zone 130, objects 128 and 129 are activated and zone 130
        /// deactivates itself. Entries by other objects change nothing.
        /// </summary>
        private IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("gYYF=9Yey${/.FH,f4Nb");
            logger.Log("0nw=D^j}UO;V@s~29a9V");
            if (VCompare.NotEmpty(((dynamic)Collection.Get(130)).IsContainObject(Collection.Get(2))))
            {
                logger.Log("TEV!XgU8*6;Hd-Ljo[q)");
                Collection.Get(128).Activate();
                logger.Log(",l=Xb:xo.RPZTj(g2oWM");
                Collection.Get(129).Activate();
                logger.Log("Mst=N`L#~@|n8n]FS{kV");
                Collection.Get(130).Deactivate();
            }
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Writes the label on text object 16, then waits for tsvet on the used object. The logger
        /// scope therefore closes only after both colour changes.
        /// </summary>
        private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("2F]|pa{5Xnr8U4nPo[xm");
            logger.Log("`P{WVG+wXZol{t}$JG$v");
            ((dynamic)Collection.Get(16)).SetTextBlockly("Куб");
            logger.Log("z]9SE^~Pg#H_5/csErWk");
            yield return StartCoroutine(tsvet(sender));
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Same flow as OnObjectUsedHandler1 with a different label. All three use handlers share
        /// text object 16, so it shows the label of the object used last.
        /// </summary>
        private IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("^(s~fBJ{V@u]P$0:z-vv");
            logger.Log("pK6Dq6|nUkLxn*/.Co]c");
            ((dynamic)Collection.Get(16)).SetTextBlockly("Пирамида");
            logger.Log("MRK[3|jQ48exqv(2|f]*");
            yield return StartCoroutine(tsvet(sender));
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Third label on the shared text object, followed by the same awaited flash of the used
        /// object.
        /// </summary>
        private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("UT8.T$6b`;PbvSucJM^@");
            logger.Log("e~CGEFhmG8/nG_5pi^[,");
            ((dynamic)Collection.Get(16)).SetTextBlockly("Цилиндр");
            logger.Log("ovvW$XaX)b?!4fWG:vCf");
            yield return StartCoroutine(tsvet(sender));
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// First step of the use chain: deactivates 26 and the used object 27, then activates 29
        /// and the next usable object 34.
        /// </summary>
        private IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("*T1kYCtpi0cJfpCDnMj,");
            logger.Log("^LR@|od^cC,$d]%e{,k]");
            Collection.Get(26).Deactivate();
            logger.Log("_-|zk*Uy)Kehq3D0EOzK");
            Collection.Get(29).Activate();
            logger.Log("QP+n=vSb,4Lc-?KX+1^x");
            Collection.Get(27).Deactivate();
            logger.Log("LU^vJ.JXW7OHP+Ecf=nW");
            Collection.Get(34).Activate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Second step: deactivates 29 and the used object 34, then activates 31 and the next
        /// usable object 36.
        /// </summary>
        private IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("D$8t(2qiie6TOm:k|`J)");
            logger.Log("xWBKyjIfl@a%vX[,J4m4");
            Collection.Get(29).Deactivate();
            logger.Log("{syi^5L[CSRMW%-_SMZU");
            Collection.Get(31).Activate();
            logger.Log("(rIz;YN4m|Fd%Ad}3Zcb");
            Collection.Get(34).Deactivate();
            logger.Log("h4VwIqYy^uYg(+kHPT1w");
            Collection.Get(36).Activate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Last step: deactivates 31 and the used object 36, then activates 37 and button 38, whose
        /// press starts the button reveals.
        /// </summary>
        private IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("[?GRg*9i-,LqHb9qhm43");
            logger.Log("Xc1DuDPSxrtD_Iah}z!l");
            Collection.Get(31).Deactivate();
            logger.Log("U_N.N*f6?8Il|OP(Z]]?");
            Collection.Get(36).Deactivate();
            logger.Log("G(Sp.qzdNx1TUaBQ^G4~");
            Collection.Get(37).Activate();
            logger.Log("%rVyd[`]oK1@%7Uq|`;A");
            Collection.Get(38).Activate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Activates every child of object 51, then deactivates the pressed button 38. Because the
        /// button is hidden afterwards, the group is revealed by a single press.
        /// </summary>
        private IEnumerator ButtonPressedHandler1(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("kp({:wFZ=CLR(h+xtD;.");
            logger.Log("K1nh$iMcxYNb{j[%kCWb");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(51)))
            {
                logger.Log("89r!3J,68aEZ~qz$%lLg");
                item.Activate();
            }
            logger.Log("~!4MF]w^+$M9Sx80nd[h");
            Collection.Get(38).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Same pattern as ButtonPressedHandler1. Buttons 40, 46, 48, 44 and 50 reveal groups 117,
        /// 115, 127, 116 and 114 respectively. ButtonPressedHandler8 hides all five of these groups
        /// again.
        /// </summary>
        private IEnumerator ButtonPressedHandler2(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("W-5q)i{-.9zU18ZMb19_");
            logger.Log("!w^|@CqAE%^C.5`g/+*1");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(117)))
            {
                logger.Log("*c[f!dU*j)ONc*mFBCK8");
                item.Activate();
            }
            logger.Log("^tX@yAvKT34itw[=(G#]");
            Collection.Get(40).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private IEnumerator ButtonPressedHandler3(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("/nHCRe{:Nbh4pxRi/f+[");
            logger.Log("IEJ9QmX)bKueQ]JE(5VS");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(115)))
            {
                logger.Log("A$:`n#6lV]$zuFDOd`Zx");
                item.Activate();
            }
            logger.Log("9$ZnbjRpWi%-K~@rp:Lo");
            Collection.Get(46).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Button 42 reveals the single object 78 instead of a group of children.
        /// ButtonPressedHandler8 deactivates 78 again.
        /// </summary>
        private IEnumerator ButtonPressedHandler4(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("dxaydI-=wev~G=LbEgGD");
            logger.Log("Or1g?{`yzCgTy;,iZClq");
            Collection.Get(78).Activate();
            logger.Log("eeGds(XzUjRKan####1$");
            Collection.Get(42).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private IEnumerator ButtonPressedHandler5(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("WOx*DGZL6NeT;MW}qZU8");
            logger.Log("!iH(]t%yQoW/+g.kqJ)@");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(127)))
            {
                logger.Log("xTrh?Tm@FJ(1+=yKP/fy");
                item.Activate();
            }
            logger.Log("|L(~w.3*/aeGd[1D^6_K");
            Collection.Get(48).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private IEnumerator ButtonPressedHandler6(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("TT@Z!byuJ.!0T@#lzxbh");
            logger.Log("CqzGRM/LU8bYXc75ByFj");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(116)))
            {
                logger.Log("c~U:FS`7CXT%)~Oy8$82");
                item.Activate();
            }
            logger.Log("S}%;~r4f0mGh+[Fs#+)P");
            Collection.Get(44).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        private IEnumerator ButtonPressedHandler7(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("W*.~,Z}{$V`HnKxZ=hYJ");
            logger.Log("}#+)g$mmk8#HhHDo_SY/");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(114)))
            {
                logger.Log("s2Kp2A3!^-PROg[m|IUZ");
                item.Activate();
            }
            logger.Log("j4}R/8SR[B^zs6#FP|y;");
            Collection.Get(50).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        /// <summary>
        /// Reverses the button reveals by deactivating the children of groups 117, 116, 115, 127
        /// and 114 and object 78. It leaves the children of 51, revealed by button 38, untouched.
        /// It then activates 131, 133, 63 and zone 134, which MenuReturnLoop watches.
        /// </summary>
        private IEnumerator ButtonPressedHandler8(Wrapper sender)
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("YCkv8h?Uc~ZVQZ@E^LOc");
            logger.Log("|$P`{^OmIbt!~}l}|FfH");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(117)))
            {
                logger.Log("[R[TVP$0:ilk+Ru^1{F8");
                item.Deactivate();
            }
            logger.Log("j1L}jptgyetI;5|.WX2h");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(116)))
            {
                logger.Log("|J:b:fK(^g@)~:=`EUsE");
                item.Deactivate();
            }
            logger.Log("H;Obv7u`;|Nqv`Ku;4,m");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(115)))
            {
                logger.Log("c=%`9Iv1+p7s!Y/D*]UT");
                item.Deactivate();
            }
            logger.Log("NC$cup-4g34)r*!pV[:V");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(127)))
            {
                logger.Log("dBp%_1,T$nT4-[5@Dj!+");
                item.Deactivate();
            }
            logger.Log("rJx6lgbX+}!7yP6~DG5[");
            foreach (dynamic item in Collection.GetChildren(Collection.Get(114)))
            {
                logger.Log("}=T7UElg:B8y4MZ*p_+v");
                item.Deactivate();
            }
            logger.Log(";OK8}I.~L7j)9*rtQ}|Z");
            Collection.Get(78).Deactivate();
            logger.Log("=s^oJq9kgoCQC9zbD0pg");
            Collection.Get(131).Activate();
            logger.Log("V{^;;T%d)7);viwdo9-X");
            Collection.Get(133).Activate();
            logger.Log("m7|~OM.V(r9_}3E/^h/Q");
            Collection.Get(63).Activate();
            logger.Log("~1aJVd:7zu_=3.dR!y/r");
            Collection.Get(134).Activate();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        
        #region OnValueChanged handlers
        /// <summary>
        /// On value of taimer changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__taimer(object oldValue, object newValue)
        {
            // Subscribed in Setup. This handler and the other value-changed handlers below yield a
            // single true and do nothing else.
            yield return true;
        }
        
        /// <summary>
        /// On value of Isp_predmet changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__Isp_predmet(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// On value of Sluchainii_vopros changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__Sluchainii_vopros(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// On value of Predmeti changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__Predmeti(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// On value of Isp_vopros changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__Isp_vopros(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// On value of Voprosi changed handler.
        /// </summary>
        private IEnumerator OnValueChanged__Voprosi(object oldValue, object newValue)
        {
            yield return true;
        }
        #endregion
    }
}

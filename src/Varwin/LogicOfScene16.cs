/*
 * Counts objects that enter a zone and, once six have been counted, moves on to another scene.
 * Setup subscribes the counter's change handler and starts a coroutine that binds
 * Zone_0_ObjectEnteredHandler1 to a zone event of object 17. PrepareScene resets the counter to
 * zero and waits until that reset coroutine reports it is done. Each entry by one of six listed
 * objects deactivates that object, adds one to the counter and writes the count into object 18's
 * text. At six it shows a final message, activates more objects, teleports object 2 and loads
 * another scene after realtime delays.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using Varwin.Types;
using Varwin;
using Varwin.Public;
using Varwin.Data.ServerData;
using Varwin.PlatformAdapter;
using VarwinModel = Varwin.Data.ServerData.Model;

namespace Varwin
{
	public class LogicOfScene16 : SceneLogic
	{
		/// <summary>
		/// Count of accepted zone entries; PrepareScene resets it and the zone handler raises it.
		/// </summary>
		private SceneLogic.LogicVariable posazheno;
		
		/// <summary>
		/// Only yields once, so a change of the counter triggers no scene logic.
		/// </summary>
		private IEnumerator OnValueChanged__posazheno(object oldValue, object newValue)
		{
			yield return true;
		}
		
		private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("x0BKTvo!VXjxSWaLM_@2");
			logger.Log(";=/vI#1a8~yO0YVMIv?D");
			// True when zoneTarget equals any of objects 7, 11, 5, 13, 9 or 15; any other object
			// leaves the counter and text unchanged.
			if (VCompare.NotEmpty(
				VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(7)))
				|| VCompare.NotEmpty(
					VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(11)))
					|| VCompare.NotEmpty(
						VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(5)))
						|| VCompare.NotEmpty(
							VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(13)))
							|| VCompare.NotEmpty(
								VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(9)))
								|| VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(15)))))))))
			{
				logger.Log("b;PTM~{@hiIab4^%6;?V");
				zoneTarget.Deactivate();
				logger.Log("Z:zwLZ|]t}~WtKg_-#DS");
				posazheno.Value = VMath.Sum(posazheno.Value, 1);
				logger.Log("yir/+^9yfvX(#x:`jl@r");
				((dynamic)Collection.Get(18)).SetTextBlockly(VString.Concat("Посажено семян: ", VString.ConvertToString(posazheno.Value)));
			}
			logger.Log("seu$d~IX_:)8gwA9Tm)h");
			// Runs after every entry, matching or not; the equality test fires only on the step
			// that takes the count from 5 to 6, not at 7 or later.
			if (VCompare.NotEmpty(VCompare.Equals(posazheno.Value, 6)))
			{
				logger.Log("a~z5LVI|UeBZN`P,k6V}");
				((dynamic)Collection.Get(18)).SetTextBlockly(VString.Concat("Посажено семян: ", VString.ConvertToString(posazheno.Value), "Отлично! Теперь подождите когда они прорастут"));
				logger.Log("K0wbTbPD~%T,c1fO)j?5");
				// Realtime waits keep counting even if Time.timeScale is zero.
				yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(3));
				logger.Log("e*2^@xGP7GLxKm=MQ,F)");
				foreach (var item in Collection.GetChildren(Collection.Get(71)))
				{
					logger.Log("VF^Y.$b~+}u7-=b]}=ZE");
					item.Activate();
				}
				logger.Log("O2.6QGA..!-y=r.}FV2+");
				Collection.Get(73).Activate();
				logger.Log("5Kh5xNQn@Bp7,VIhA(*h");
				((dynamic)Collection.Get(2)).TeleportToVector(DynamicCast.ConvertToVector3(-30, 0, 10));
				logger.Log(",J377mN@):^5f(nf?5ff");
				yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
				logger.Log("no3]6}=2jUQLdf`-Qh@S");
				Scene.Load("b273c25f-5158-469a-96c4-88f08bac0ae8");
			}
			BlocklyLogger.ExitScope(logger);
		}
		
		protected override IEnumerator PrepareScene()
		{
			// Counts init coroutines still running; the loop below holds PrepareScene until it
			// returns to zero.
			int runningCoroutinesCounter = 0;
			
			IEnumerator InitVariables()
			{
				IBlocklyLogger logger = BlocklyLogger.EnterScope("+Wflq~{{9%+~37FdPU]P");
				logger.Log("?^2@A%lrY{}$#X-KfU8,");
				logger.Log("T4/tz(HbAjK)vxd$.?PB");
				posazheno.Value = 0;
				BlocklyLogger.ExitScope(logger);
				// Decremented before the yield, so PrepareScene's loop can finish on its next
				// frame check.
				runningCoroutinesCounter--;
				
				yield return null;
			}
			
			runningCoroutinesCounter++;
			this.StartCoroutine(InitVariables());
			
			while (runningCoroutinesCounter > 0)
			{
				yield return null;
			}
			
			yield return true;
		}
		
		protected override void OnPlatformModeChangedToVr()
		{
		}
		
		protected override void OnPlatformModeChangedToDesktop()
		{
		}
		
		protected override void Setup()
		{
			posazheno.ValueChanged += OnValueChanged__posazheno;
			StartCoroutine(InitEventHandlers());
		}
		
		protected override void Events()
		{
		}
		
		private IEnumerator InitEventHandlers()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("x/M!7vWZshv$nh#ze2!d");
			logger.Log("-Z:,%fimD%jV;5%ar97z");
			// Binds by method name, so the string must match the handler's name exactly.
			LogicUtils.AddEventHandler(this, Collection.Get(17), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}
	}
}

/*
 * Hooks the volatile battery countdown's Detonate: after the game's own detonation runs, it posts
 * a chat message naming the player of the first local user.
 */
using System.Security;
using System.Security.Permissions;
using BepInEx;
using UnityEngine;
using EntityStates.QuestVolatileBattery;
using RoR2;


#pragma warning disable CS0618

namespace FuelArrayBless {
	[BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)]
	[BepInPlugin("com.boots.fuelarraybless", "FuelArrayBless", "1.0.0")]
	public class FuelArrayBless : BaseUnityPlugin {

		public void Awake() {
			On.EntityStates.QuestVolatileBattery.CountDown.Detonate += (orig, self) => {
				// Calling orig first keeps the game's detonation behavior intact before the
				// message is added.
				orig(self);

				LocalUser localUser = LocalUserManager.GetFirstLocalUser();
				// Stays empty if no network user matches, so the message then starts with a space.
				string name = "";
				foreach (NetworkUser networkUser in NetworkUser.readOnlyInstancesList) {
					if (networkUser.localUser == localUser) {
						name = networkUser.GetNetworkPlayerName().GetResolvedName();
						break;
					}
				}

				Chat.AddMessage(name + " has blessed this run.");
			};
		}
	}
}

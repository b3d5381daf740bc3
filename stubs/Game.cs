// Stand-in for Risk of Rain 2 and BepInEx.
using System;
using RoR2;

// Runs the plugin's Awake, makes a network user per argument (one equal to the last argument gets
// the local user), then calls the Detonate hook with a no-op original.
new FuelArrayBless.FuelArrayBless().Awake();
NetworkUser.readOnlyInstancesList = Array.ConvertAll(args, a => new NetworkUser(a, a == args[^1] ? LocalUserManager.first : null));
On.EntityStates.QuestVolatileBattery.CountDown.Detonate(_ => { }, null);

namespace BepInEx {
	class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute {
		public enum DependencyFlags { HardDependency }
	}
	class BepInPlugin(string guid, string name, string version) : Attribute;
	public class BaseUnityPlugin { }
}
namespace UnityEngine { }
namespace EntityStates.QuestVolatileBattery { }
namespace On.EntityStates.QuestVolatileBattery {
	static class CountDown {
		public static Action<Action<object>, object> Detonate;
	}
}
namespace RoR2 {
	class LocalUser { }
	static class LocalUserManager {
		public static LocalUser first = new();
		public static LocalUser GetFirstLocalUser() => first;
	}
	record NetworkPlayerName(string name) {
		public string GetResolvedName() => name;
	}
	record NetworkUser(string name, LocalUser localUser) {
		public static NetworkUser[] readOnlyInstancesList;
		public NetworkPlayerName GetNetworkPlayerName() => new(name);
	}
	static class Chat {
		public static void AddMessage(string message) => Console.WriteLine(message);
	}
}

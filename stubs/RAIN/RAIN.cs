// A small working replacement for the RAIN AI members that the game calls: an AIRig whose AI
// keeps a working memory of named items. RAIN's behaviour trees, navigation and sensors are not
// rebuilt: the example sets memory items and moves agents in their place.
using System.Collections.Generic;
using UnityEngine;

namespace RAIN.Core
{
	public class AIRig : MonoBehaviour
	{
		public AI AI = new AI();
	}

	public class AI
	{
		public RAIN.Memory.WorkingMemory WorkingMemory = new RAIN.Memory.WorkingMemory();
	}
}

namespace RAIN.Memory
{
	public class WorkingMemory
	{
		readonly Dictionary<string, object> items = new Dictionary<string, object>();

		/// <summary>
		/// The default of T when the item is unset.
		/// </summary>
		public T GetItem<T>(string name)
		{
			object value;
			return items.TryGetValue(name, out value) ? (T)value : default(T);
		}

		public void SetItem<T>(string name, T value)
		{
			items[name] = value;
		}
	}
}

namespace RAIN.Action { }
namespace RAIN.Representation { }
namespace RAIN.Animation { }
namespace RAIN.Navigation.Graph { }

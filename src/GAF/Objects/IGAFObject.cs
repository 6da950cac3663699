/*
 * Common contract for GAF objects. Each is initialized with a name, type flags, a player, a
 * manager, an object ID and an atlas element ID. It can be reloaded from a render processor,
 * updated to state data and destroyed. It exposes runtime and serialized properties and is
 * comparable.
 */
using GAF.Core;
using GAF.Data;
using System;

namespace GAF.Objects
{

	public interface IGAFObject:IComparable
	{
		void initialize(String _Name, ObjectType _Type, GAFBaseMovieClip _Player, GAFObjectsManager _Manager, uint _ObjectID, uint _AtlasElementID);

		void reload(GAFRenderProcessor _Processor);
		
		void updateToState(GAFObjectStateData _State, bool Refresh);
		void onDestroy();

		IGAFObjectProperties properties
		{
			get;
		}

		IGAFObjectSerializedProperties serializedProperties
		{
			get;
		}
	}
}

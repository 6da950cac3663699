// Stand-ins for the GAF animation plug-in, a renderer that is not rebuilt here: the types that
// src/GAF/Objects names, empty, with the constructor that GAFObjectImplsFactory calls. Built with
// src/ (see Assembly-CSharp.csproj), since GAFObjectData names its ObjectType.
using UnityEngine;

namespace GAF.Objects
{
	public class GAFObjectData
	{
		public ObjectType type;
	}

	public class GAFObjectImpl
	{
		public GAFObjectImpl(GameObject _Object, GAFObjectData _Data, Renderer _Renderer, MeshFilter _Filter) { }
	}

	public class GAFMaskedObjectImpl : GAFObjectImpl
	{
		public GAFMaskedObjectImpl(GameObject _Object, GAFObjectData _Data, Renderer _Renderer, MeshFilter _Filter) : base(_Object, _Data, _Renderer, _Filter) { }
	}

	public class GAFMaskObjectImpl : GAFObjectImpl
	{
		public GAFMaskObjectImpl(GameObject _Object, GAFObjectData _Data, Renderer _Renderer, MeshFilter _Filter) : base(_Object, _Data, _Renderer, _Filter) { }
	}

	public interface IGAFObjectProperties { }

	public interface IGAFObjectSerializedProperties { }
}

namespace GAF.Core
{
	public class GAFBaseMovieClip { }

	public class GAFObjectsManager { }

	public class GAFRenderProcessor { }
}

namespace GAF.Data
{
	public class GAFObjectStateData { }
}

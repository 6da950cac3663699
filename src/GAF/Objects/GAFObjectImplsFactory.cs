/*
 * Builds the GAFObjectImpl variant that matches an object's data type, passing the game object,
 * data, renderer and mesh filter to it. Simple and Filtered use the base implementation, Masked
 * and Complex use the masked one, and Mask uses the mask one.
 */
using UnityEngine;

namespace GAF.Objects
{
    public static class GAFObjectImplsFactory
    {
        public static GAFObjectImpl getImpl(GameObject _Object, GAFObjectData _Data, Renderer _Renderer, MeshFilter _Filter)
        {
            GAFObjectImpl impl = null;
            switch (_Data.type)
            {
                case ObjectType.Simple:
                    impl = new GAFObjectImpl(_Object, _Data, _Renderer, _Filter);
                    break;
                case ObjectType.Masked:
                    impl = new GAFMaskedObjectImpl(_Object, _Data, _Renderer, _Filter);
                    break;
                case ObjectType.Mask:
                    impl = new GAFMaskObjectImpl(_Object, _Data, _Renderer, _Filter);
                    break;
                case ObjectType.Filtered:
                    impl = new GAFObjectImpl(_Object, _Data, _Renderer, _Filter);
                    break;

                case ObjectType.Complex:
                    impl = new GAFMaskedObjectImpl(_Object, _Data, _Renderer, _Filter);
                    break;
            }

            // Any type with no case here leaves impl null, so the caller gets null.
            return impl;
        }
    }

}

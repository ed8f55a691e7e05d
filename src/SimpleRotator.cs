/*
 * Wraps a native IL2CPP SimpleRotator object so managed code can read and write its _quaternion
 * field and call its constructor, GetQuaternion and SetRotation. The static constructor resolves
 * the native class, runs its class initializer, and looks up the field and method handles that
 * every other member uses. The property reads and writes raw memory at the field's offset. The
 * methods pack their arguments into a pointer array, call il2cpp_runtime_invoke, then turn any
 * native exception into a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;

namespace ST.Cameras.SubComponents
{
    public class SimpleRotator : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr__quaternion;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Quaternion_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetQuaternion_Public_Virtual_Final_New_Quaternion_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetRotation_Public_Void_Quaternion_0;

        /// <summary>
        /// Accesses memory directly at the object's base address plus the field offset, so no
        /// native method runs; the offset is queried on every access.
        /// </summary>
        public unsafe Quaternion _quaternion
        {
            get
            {
                return *(Quaternion*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__quaternion));
            }
            set
            {
                *(Quaternion*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__quaternion)) = value;
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SimpleRotator(Quaternion quaternion) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr))
        {
            // A value type is passed by address: the one slot holds the quaternion's address.
            IntPtr* args = stackalloc IntPtr[1];
            *args = (IntPtr)(&quaternion);
            // The runtime sets this slot only when native code throws, and the next call rethrows
            // that as a managed exception.
            var exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(SimpleRotator.NativeMethodInfoPtr__ctor_Public_Void_Quaternion_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 99032, RefRangeEnd = 99033, XrefRangeStart = 99032, XrefRangeEnd = 99033, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe Quaternion GetQuaternion()
        {
            // This call's result is discarded, and the same call is made again for the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var exception = default(IntPtr);
            // Null is passed because the method takes no arguments.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(SimpleRotator.NativeMethodInfoPtr_GetQuaternion_Public_Virtual_Final_New_Quaternion_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The quaternion comes back boxed; unboxing yields a pointer to its data, and
            // dereferencing copies it out.
            return *(Quaternion*)IL2CPP.il2cpp_object_unbox(result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void SetRotation(Quaternion quaternion)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The argument is laid out as in the constructor: one slot holding the quaternion's
            // address.
            IntPtr* args = stackalloc IntPtr[1];
            *args = (IntPtr)(&quaternion);
            var exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(SimpleRotator.NativeMethodInfoPtr_SetRotation_Public_Void_Quaternion_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static SimpleRotator()
        {
            // The class pointer must be stored first, because the class init and every lookup
            // below take it.
            Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.SubComponents.dll", "ST.Cameras.SubComponents", "SimpleRotator");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr);
            NativeFieldInfoPtr__quaternion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr, "_quaternion");
            // Methods are resolved by metadata token rather than by name.
            NativeMethodInfoPtr__ctor_Public_Void_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr, 100663308);
            NativeMethodInfoPtr_GetQuaternion_Public_Virtual_Final_New_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr_SetRotation_Public_Void_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SimpleRotator>.NativeClassPtr, 100663310);
        }

        /// <summary>
        /// Wraps an existing native object pointer without allocating anything; the allocating
        /// constructor also goes through here.
        /// </summary>
        public SimpleRotator(IntPtr pointer) : base(pointer)
        {
        }
    }
}

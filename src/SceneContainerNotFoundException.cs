/*
 * Lets managed code create this native IL2CPP exception type. The static constructor looks up the
 * native class and its parameterless constructor once; the public constructor allocates a native
 * object, runs that constructor on it and rethrows any native failure.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MELRERO.Scenes.ApplicationBusinessRules;

public class SceneContainerNotFoundException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 885677, XrefRangeEnd = 885681, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SceneContainerNotFoundException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SceneContainerNotFoundException>.NativeClassPtr))
	{
		// Filled by the invoke with any thrown native exception; stays zero on success.
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SceneContainerNotFoundException()
	{
		Il2CppClassPointerStore<SceneContainerNotFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Scene.ABR.dll", "ST.Scenes.ApplicationBusinessRules", "SceneContainerNotFoundException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SceneContainerNotFoundException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SceneContainerNotFoundException>.NativeClassPtr, 100663338);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor; the parameterless
	/// constructor chains here after allocating.
	/// </summary>
	public SceneContainerNotFoundException(IntPtr pointer)
		: base(pointer)
	{
	}
}

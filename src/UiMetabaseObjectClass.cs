/*
 * Wraps a creatable COM UI metabase object that saves and loads itself to XML elements and manages
 * child components. It also binds and resolves component names, keeps event handler text by event
 * DispId, and raises events through IUiMetabaseObjectEvents. Every member is an extern stub
 * forwarded to native code, and all but ClearDefault are restricted.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dorlalix.P5.Interop.Forms;
    using Dorlalix.P5.Interop.Fore;
    using Dorlalix.P5.Interop.MsXml2;
    
    
    /// <summary>
    /// ComSourceInterfaces names IUiMetabaseObjectEvents as the outgoing interface in a
    /// null-separated list. Implementing IUiMetabaseObjectEvents_Event lets managed code subscribe
    /// to those COM events as .NET events.
    /// </summary>
    [ComImport()]
    [Guid("ACE450B2-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dorlalix.P5.Interop.KeFore.IUiMetabaseObjectEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UiMetabaseObjectClass : IUiMetabaseObject, UiMetabaseObject, IUiMetabaseObjectEvents_Event 
    {
        
        /// <summary>
        /// Restricted members are hidden; their DispIds must still match the native library
        /// exactly.
        /// </summary>
        [DispId(105)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);
        
        /// <summary>
        /// Counterpart of Save: both take the XML element as an IXMLDOMElement interface, not as
        /// text.
        /// </summary>
        [DispId(106)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);
        
        /// <summary>
        /// AddChild and RemoveChild pass the child as an IComponent interface pointer.
        /// </summary>
        [DispId(107)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddChild([In()] [MarshalAs(UnmanagedType.Interface)] IComponent Child);
        
        [DispId(108)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] IComponent Child);
        
        [DispId(110)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BindComponents([In()] [MarshalAs(UnmanagedType.Interface)] IForeObject ForeObject);
        
        /// <summary>
        /// Returns a BSTR, converted to a managed string, for the event identified by EventDispId.
        /// </summary>
        [DispId(111)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEvent([In()] int EventDispId);
        
        /// <summary>
        /// DispId 152 sits outside the 105–118 run, so dispatch ids here cannot be inferred from
        /// declaration order. SetEvent takes the event name and value as BSTR strings.
        /// </summary>
        [DispId(152)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEvent([In()] int EventDispId, [In()] [MarshalAs(UnmanagedType.BStr)] string EventName, [In()] [MarshalAs(UnmanagedType.BStr)] string EventValue);
        
        /// <summary>
        /// ResolveNames works from SuperParent as a whole component, while ResolveName maps a
        /// single name to an IComponent.
        /// </summary>
        [DispId(113)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolveNames([In()] [MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);
        
        [DispId(114)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent ResolveName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(116)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterLoad();
        
        [DispId(118)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeConnectionPoint([In()] bool DoFreeComponent);
        
        [DispId(151)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeLoad();
        
        /// <summary>
        /// The parent is passed as an IControl, unlike children, which are IComponent.
        /// </summary>
        [DispId(153)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParent([In()] [MarshalAs(UnmanagedType.Interface)] IControl Parent);
        
        [DispId(154)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveChildList();
        
        [DispId(155)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterCreateForm();
        
        /// <summary>
        /// Returns a bool for the given event DispId, the same key that GetEvent and SetEvent use.
        /// </summary>
        [DispId(156)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckEventAvailable([In()] int EventDispId);
        
        /// <summary>
        /// Both flags are [In, Out] by ref, so the native side reads the caller's values and may
        /// overwrite them before returning.
        /// </summary>
        [DispId(158)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestDefault([In(), Out()] ref bool Default, [In(), Out()] ref bool Cancel);
        
        [DispId(159)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockChildsUpdate();
        
        [DispId(160)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockChildsUpdate();
        
        [DispId(161)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnBeforeFree();
        
        /// <summary>
        /// The only member of this class without the restricted flag, so it stays visible to type
        /// library browsers and scripting clients.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDefault();
    }
}

/*
 * Connects managed script handling to the native viewer. Three managed methods pass script
 * requests to ScriptEngine. The long run of extern declarations binds to native functions by
 * signature: D3DX math, DXUT camera, dialog, text and mesh helpers, the DXUT device and input
 * callbacks, and program startup. Every native object crosses the boundary as a raw pointer, so
 * native code keeps ownership and managed code only passes addresses along. Status values from
 * both sides come back as plain ints with no conversion, so each caller has to check them itself.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Static and internal, so members are reached as Module.X from inside the assembly. There is no
/// instance state, so any shared state lives in ScriptEngine or in the native functions.
/// </summary>
internal static class Module
{
    /// <summary>
    /// Returns ScriptEngine.Initialize's int without interpreting it, so ScriptEngine alone decides
    /// what each value means.
    /// </summary>
    public static int InitializeScriptEngine()
    {
        return ScriptEngine.Initialize();
    }

    /// <summary>
    /// pScriptFileName is a null-terminated UTF-16 buffer that the caller owns. The int result is
    /// ScriptEngine.LoadScriptData's value, passed back unchanged.
    /// </summary>
    public static unsafe int LoadScript(ushort* pScriptFileName)
    {
        // ushort and char are both 16 bits, so the cast reinterprets the buffer without converting
        // it. The string constructor copies code units up to the first zero, so the native buffer
        // can be freed as soon as this call returns.
        return ScriptEngine.LoadScriptData(new string((char*)pScriptFileName));
    }

    /// <summary>
    /// pX, pY and pZ are forwarded unchanged, so anything the engine stores through them lands
    /// directly in the caller's native floats. They must point at valid storage for the whole call.
    /// appTime keeps double precision across the boundary.
    /// </summary>
    public static unsafe int UpdatePlayerPosition(double appTime, float* pX, float* pY, float* pZ)
    {
        return ScriptEngine.UpdatePlayerPosition(appTime, pX, pY, pZ);
    }

    /// <summary>
    /// All externs here share these attributes. Unmanaged marks a native body. PreserveSig hands
    /// back the native return value as-is instead of turning failures into exceptions.
    /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk. MessageBoxW is the
    /// wide-character Win32 message box.
    /// </summary>
    [DllImport("user32.dll")]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MessageBoxW(HWND__* hWnd, ushort* text, ushort* caption, uint type);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int DXUTToggleFullScreen();
    /// <summary>
    /// MarshalAs U1 reads the result as a one-byte native bool. Default marshalling expects a
    /// four-byte BOOL and would pick up undefined upper bytes, which could turn false into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)]
    public static extern bool DXUTIsWindowed();
    /// <summary>
    /// Computes left times right into result and returns result. D3DX uses row vectors, so left is
    /// applied first. With left as a scale by 2 and right as a translation by (1,0,0), the point
    /// (1,0,0) becomes (2,0,0) and then (3,0,0). Swapping the operands gives (4,0,0).
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixMultiply(D3DXMATRIX* result, D3DXMATRIX* left, D3DXMATRIX* right);
    /// <summary>
    /// The three rotation builders overwrite result with a rotation about one axis, with the angle
    /// in radians. D3DX is left-handed with row vectors, so RotationY with an angle of pi/2 sends
    /// (1,0,0) to (0,0,-1).
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationX(D3DXMATRIX* result, float angle);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationY(D3DXMATRIX* result, float angle);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixRotationZ(D3DXMATRIX* result, float angle);
    /// <summary>
    /// Has the shape of C++ placement new: a size plus storage that already exists. The Construct
    /// declarations below follow the same pattern: they build a value inside memory the caller owns
    /// and return that same address.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint size, void* location);
    /// <summary>
    /// Overloads differ only in their parameter lists. The pointer-only forms take no values, while
    /// the forms with components store them in order, so (1, 2, 3) gives x=1, y=2, z=3.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* ConstructVector3(D3DXVECTOR3* vector);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR4* ConstructVector4(D3DXVECTOR4* vector);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe _D3DXMATRIXA16* ConstructMatrixA16(_D3DXMATRIXA16* matrix);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR2* ConstructVector2(D3DXVECTOR2* vector, float x, float y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* ConstructVector3(D3DXVECTOR3* vector, float x, float y, float z);
    /// <summary>
    /// Follows a result-first shape: the caller supplies the storage for the outcome, and the
    /// returned pointer is that storage. MatrixOperator uses the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* Vector3Operator(D3DXVECTOR3* result, D3DXVECTOR3* self, D3DXVECTOR3* other);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR4* ConstructVector4(D3DXVECTOR4* vector, float x, float y, float z, float w);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* MatrixOperator(D3DXMATRIX* result, D3DXMATRIX* self, D3DXMATRIX* other);
    /// <summary>
    /// Copies a plain D3DXMATRIX into a _D3DXMATRIXA16, the 16-byte-aligned variant D3DX uses for
    /// SIMD math. It returns self, so assignments can chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe _D3DXMATRIXA16* AssignMatrixA16(_D3DXMATRIXA16* self, D3DXMATRIX* source);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXCOLOR* ConstructColor(D3DXCOLOR* color, float red, float green, float blue, float alpha);
    /// <summary>
    /// Writes left cross right. For example, (1,0,0) cross (0,1,0) is (0,0,1), and swapping the
    /// operands flips the sign to (0,0,-1).
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXVECTOR3* D3DXVec3Cross(D3DXVECTOR3* result, D3DXVECTOR3* left, D3DXVECTOR3* right);
    /// <summary>
    /// Writes ones on the diagonal and zeros elsewhere. This gives a defined value to storage
    /// returned by ConstructMatrix, which writes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* D3DXMatrixIdentity(D3DXMATRIX* matrix);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetArcBallWindow(CD3DArcBall* arcBall, int width, int height, float radius);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetCameraFlag(CBaseCamera* camera, bool enabled);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* GetCameraViewMatrix(CBaseCamera* camera);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* GetCameraProjectionMatrix(CBaseCamera* camera);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetCameraButtonMasks(CModelViewerCamera* camera, int modelMask, int zoomMask, int cameraMask);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetCameraWindow(CModelViewerCamera* camera, int width, int height, float radius);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe D3DXMATRIX* GetCameraWorldMatrix(CModelViewerCamera* camera);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetCameraWorldMatrix(CModelViewerCamera* camera, D3DXMATRIX* world);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetTextInsertionPosition(CDXUTTextHelper* textHelper, int x, int y);
    /// <summary>
    /// color is passed by value, so the text helper receives its own copy of the four floats.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetTextForegroundColor(CDXUTTextHelper* textHelper, D3DXCOLOR color);
    /// <summary>
    /// Builds the object in caller storage from a packed uint color and a null-terminated UTF-16
    /// name. Each construction must be followed by DestroyPerfEventGenerator on the same storage,
    /// as with any object constructed in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe CDXUTPerfEventGenerator* ConstructPerfEventGenerator(CDXUTPerfEventGenerator* generator, uint color, ushort* name);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyPerfEventGenerator(CDXUTPerfEventGenerator* generator);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe ID3DXMesh* GetMeshInterface(CDXUTMesh* mesh);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe CDXUTComboBox* GetDialogComboBox(CDXUTDialog* dialog, int id);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetDialogLocation(CDXUTDialog* dialog, int x, int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetDialogSize(CDXUTDialog* dialog, int width, int height);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetControlLocation(CDXUTControl* control, int x, int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetComboBoxDropHeight(CDXUTComboBox* comboBox, uint height);
    /// <summary>
    /// Uses the same one-byte bool return as DXUTIsWindowed, for the same reason.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsSettingsDialogActive(CD3DSettingsDlg* dialog);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetSettingsDialogActive(CD3DSettingsDlg* dialog, bool active);
    /// <summary>
    /// Position and color are copied in by value, so the caller's vectors can be temporaries.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe LIGHTINITDATA* ConstructLightInitData(LIGHTINITDATA* data, D3DXVECTOR3 position, D3DXVECTOR4 color);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe CEdgeMapping* ConstructEdgeMapping(CEdgeMapping* mapping);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyMesh(CDXUTMesh* mesh);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, SuppressUnmanagedCodeSecurity]
    public static extern unsafe CLight* ConstructLight(CLight* light);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int FindEdgeInMappingTable(int vertex1, int vertex2, CEdgeMapping* mapping, int count);
    /// <summary>
    /// On the success path, outMesh receives a new interface pointer. The int comes back untouched
    /// because of PreserveSig, so the caller checks it before using the mesh in outMesh.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GenerateShadowMesh(IDirect3DDevice9* device, ID3DXMesh* mesh, ID3DXMesh** outMesh);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int CombineIndices(int first, int second, int third);
    /// <summary>
    /// DXUT device-enumeration callback. The adapter and back-buffer formats arrive as ints, and
    /// returning false rejects that combination of caps, formats and windowed mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsDeviceAcceptable(_D3DCAPS9* caps, int adapterFormat, int backBufferFormat, bool windowed, void* userContext);
    /// <summary>
    /// DXUT calls this before creating a device and may receive edits to the settings through the
    /// pointer. Returning false stops creation.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity][return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ModifyDeviceSettings(DXUTDeviceSettings* settings, _D3DCAPS9* caps, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ComputeMeshScaling(CDXUTMesh* mesh, D3DXMATRIX* scaling);
    /// <summary>
    /// DXUT lifecycle order: create once, then reset. After that, frame move and frame render
    /// repeat each frame. A lost-then-reset pair follows each device reset, and destroy comes at
    /// the end. Resources made in reset must be released in lost, or the next reset cannot succeed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int OnCreateDevice(IDirect3DDevice9* device, _D3DSURFACE_DESC* backBufferDesc, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int OnResetDevice(IDirect3DDevice9* device, _D3DSURFACE_DESC* backBufferDesc, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OnFrameMove(IDirect3DDevice9* device, double time, float elapsedTime, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RenderScene(IDirect3DDevice9* device, double time, float elapsedTime, bool renderFlag);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void RenderText();
    /// <summary>
    /// DXUT message hook. Setting the flag in noFurtherProcessing to true stops DXUT from handling
    /// the message any further. wParam and lParam are declared with 32-bit widths.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MsgProc(HWND__* hWnd, uint message, uint wParam, int lParam, bool* noFurtherProcessing, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void KeyboardProc(uint character, bool keyDown, bool altDown, void* userContext);
    /// <summary>
    /// In Win32, wheelDelta counts in units of 120 per wheel notch, so one notch toward the user
    /// arrives as -120. x and y are client-area coordinates.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void MouseProc(bool leftButtonDown, bool rightButtonDown, bool middleButtonDown, bool sideButton1Down, bool sideButton2Down, int wheelDelta, int x, int y, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OnGUIEvent(uint eventType, int controlId, CDXUTControl* control, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OnLostDevice(void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OnDestroyDevice(void* userContext);
    /// <summary>
    /// The List functions all take the same list pointer. ListAdd receives its item by address
    /// rather than by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ListSetSize(IntList* list, int size);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void InitApp();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void OnFrameRender(IDirect3DDevice9* device, double time, float elapsedTime, void* userContext);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ListRemoveAt(IntList* list, int index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ListAdd(IntList* list, int* item);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ListRemoveAll(IntList* list);
    /// <summary>
    /// Classic Win32 entry signature. previousInstance is always null on Win32, and commandLine is
    /// a narrow ANSI string without the program name.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WinMain(HINSTANCE__* instance, HINSTANCE__* previousInstance, sbyte* commandLine, int showCommand);
    /// <summary>
    /// These initializers take no parameters and return nothing, so any effect they have is on
    /// native global state.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer01();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer02();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer03();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer04();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer05();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer06();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer07();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer08();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer09();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer10();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer11();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer12();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer13();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer14();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer15();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer16();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer17();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer18();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer19();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer20();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer21();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer22();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void GlobalInitializer23();
    /// <summary>
    /// The C runtime entry point. It prepares the runtime, then calls WinMain, and its uint result
    /// becomes the process exit code.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();

    /// <summary>
    /// Forwards to MessageBoxW unchanged. lpText and lpCaption must be null-terminated UTF-16, and
    /// uType combines button and icon flags. The result is the id of the button the user pressed,
    /// or 0 if the box could not be shown.
    /// </summary>
    public static unsafe int MessageBox(HWND__* hWnd, ushort* lpText, ushort* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// The default constructor writes no elements, so the 16 floats keep whatever the storage
    /// already held until something such as D3DXMatrixIdentity sets them.
    /// </summary>
    [SpecialName]
    public static unsafe D3DXMATRIX* ConstructMatrix(D3DXMATRIX* matrix)
    {
        // Returns the same address it was given, matching the in-place construction pattern of the
        // Construct declarations.
        return matrix;
    }

    /// <summary>
    /// Copies the 16 raw bits of a half-precision value as one ushort. No float conversion happens,
    /// so every bit pattern, NaN payloads included, is kept exactly.
    /// </summary>
    [SpecialName]
    public static unsafe D3DXFLOAT16* CopyFloat16(D3DXFLOAT16* target, D3DXFLOAT16* source)
    {
        target->value = source->value;
        // Returning target lets copies chain the way assignments do.
        return target;
    }
}

/*
 * The native types that Module's extern declarations and helpers take. The D3DX math types keep
 * D3DX's field layout, because their values are read and written on both sides of the boundary.
 * Every other type is opaque: it only crosses as a raw pointer to an object that native code owns,
 * so managed code never needs its fields or its size.
 */

/// <summary>
/// Two floats in D3DX's order, so a pointer to one can be handed to native code as it is.
/// </summary>
internal struct D3DXVECTOR2
{
    public float x;
    public float y;
}

/// <summary>
/// Three floats in D3DX's order; the cross product and the light data read them as x, y, z.
/// </summary>
internal struct D3DXVECTOR3
{
    public float x;
    public float y;
    public float z;
}

/// <summary>
/// Four floats in D3DX's order, with w last.
/// </summary>
internal struct D3DXVECTOR4
{
    public float x;
    public float y;
    public float z;
    public float w;
}

/// <summary>
/// Red, green, blue and alpha as floats, in the order ConstructColor takes them; it crosses by
/// value to the text helper, so its size must match the native one.
/// </summary>
internal struct D3DXCOLOR
{
    public float r;
    public float g;
    public float b;
    public float a;
}

/// <summary>
/// Sixteen floats, row by row, as D3DX stores a matrix for row vectors.
/// </summary>
internal struct D3DXMATRIX
{
    public float _11, _12, _13, _14;
    public float _21, _22, _23, _24;
    public float _31, _32, _33, _34;
    public float _41, _42, _43, _44;
}

/// <summary>
/// The same sixteen floats as D3DXMATRIX; native code places it on a 16-byte boundary for SIMD
/// math, and AssignMatrixA16 copies a plain matrix into it.
/// </summary>
internal struct _D3DXMATRIXA16
{
    public float _11, _12, _13, _14;
    public float _21, _22, _23, _24;
    public float _31, _32, _33, _34;
    public float _41, _42, _43, _44;
}

/// <summary>
/// A half-precision float held as its raw 16 bits, so CopyFloat16 can copy it as one ushort.
/// </summary>
internal struct D3DXFLOAT16
{
    public ushort value;
}

/// <summary>
/// The opaque types below have no fields: managed code only passes their addresses along, and
/// their layout belongs to the native viewer, to Win32 and to Direct3D.
/// </summary>
internal struct HWND__
{
}

internal struct HINSTANCE__
{
}

internal struct IDirect3DDevice9
{
}

internal struct ID3DXMesh
{
}

internal struct _D3DCAPS9
{
}

internal struct _D3DSURFACE_DESC
{
}

internal struct DXUTDeviceSettings
{
}

internal struct CD3DArcBall
{
}

internal struct CBaseCamera
{
}

internal struct CModelViewerCamera
{
}

internal struct CDXUTTextHelper
{
}

internal struct CDXUTPerfEventGenerator
{
}

internal struct CDXUTMesh
{
}

internal struct CDXUTDialog
{
}

internal struct CDXUTComboBox
{
}

internal struct CDXUTControl
{
}

internal struct CD3DSettingsDlg
{
}

internal struct LIGHTINITDATA
{
}

internal struct CEdgeMapping
{
}

internal struct CLight
{
}

/// <summary>
/// The list of ints that the List functions in Module size, add to and remove from.
/// </summary>
internal struct IntList
{
}

/*
 * Lays out a gamma-control record as one value type: two DXGI_RGB values, Scale and Offset,
 * followed by a table of 1025 DXGI_RGB entries held inline in the struct rather than in a separate
 * array object. The nested table type spells its storage out as 1025 consecutive fields, _0
 * through _1024. AsSpan turns those fields into a single Span starting at _0, and the
 * ref-returning indexer reads through that span, so callers can read and write entries by index in
 * place. Length, the span length passed in AsSpan and the field count all equal 1025, and all
 * three must change together.
 */
namespace Windows.Win32.Graphics.Dxgi;
 
/// <summary>
/// Holds Scale, Offset and GammaCurve directly, with no constructor and no validation, so a new or
/// default instance has every DXGI_RGB zeroed. Because everything is stored by value, the whole
/// struct spans 1027 consecutive DXGI_RGB slots. Assigning it, returning it or passing it without
/// ref, in or a pointer copies all 1027 entries. A change made to such a copy never reaches the
/// original. Field order fixes the memory layout that any native code reading the struct through a
/// pointer sees, so fields must not be reordered or inserted.
/// </summary>
internal struct DXGI_GAMMA_CONTROL
{
    /// <summary>
    /// Acts as an inline array of exactly 1025 DXGI_RGB values. C# fixed-size buffers accept only
    /// primitive element types, so a struct element type cannot be declared as a fixed buffer, and
    /// the storage is written out as one field per element instead. Field _k is element k, so
    /// this[k], AsSpan()[k] and the field _k all name the same storage. The default sequential
    /// layout of a C# struct places the fields in declaration order. Same-type fields need no
    /// padding between them, so the 1025 fields form one gap-free run that AsSpan can treat as an
    /// array.
    /// </summary>
    internal unsafe struct __win32_Graphics_Dxgi_DXGI_RGB_1025
    {
        /// <summary>
        /// Element 0, which also serves as the anchor of the whole table: AsSpan starts its span at
        /// a reference to this field and assumes the other 1024 elements follow it directly in
        /// memory. It must stay the first field of the struct, and nothing with storage may be
        /// placed between it and _1. Renaming or moving it without updating AsSpan would make the
        /// span start somewhere else and read the wrong memory.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _0;

        /// <summary>
        /// Returns a constant rather than measuring anything, so it stays correct only while it
        /// matches both the 1025 passed to CreateSpan in AsSpan and the number of fields _0.._1024.
        /// Valid indices therefore run from 0 to Length - 1 = 1024. Having a Length property
        /// together with an int indexer makes the type countable for C#'s implicit index support,
        /// so GammaCurve[^1] compiles as this[Length - 1], which is this[1024] and field _1024.
        /// Ranges are not supported on the struct itself, because it has no Slice method; a span
        /// obtained from AsSpan handles them instead, as in AsSpan()[1..3].
        /// </summary>
        internal int Length => 1025;

        /// <summary>
        /// Returns a reference into the table rather than a copy, so assigning through it, as in
        /// GammaCurve[7] = value, overwrites field _7 in place, and a ref local taken from it stays
        /// an alias of that slot. Bounds come from the Span indexer: GammaCurve[1024] reaches
        /// _1024, while GammaCurve[1025] or GammaCurve[-1] throws IndexOutOfRangeException. The
        /// member is not marked readonly. When it is called on a readonly field or an in parameter,
        /// the compiler first makes a defensive copy, and the returned reference then points into
        /// that copy instead of the original.
        /// </summary>
        internal ref global::Windows.Win32.Graphics.Dxgi.DXGI_RGB this[int index]
        {
            get
            {
                // Builds a new span on every access and then lets the Span indexer check the
                // index. A loop that reads many entries does less work by calling AsSpan once and
                // indexing that span, because the span is created only once. The reference
                // returned is valid only as long as the struct's own storage: the local, field or
                // array slot that holds it.
                return ref AsSpan()[index];
            }
        }

        /// <summary>
        /// MemoryMarshal.CreateSpan does no checking of its own; it trusts that 1025 DXGI_RGB
        /// values really follow _0 in memory. That holds only because the fields _0 through _1024
        /// are declared in order, share one type and sit next to each other. Span is a ref struct,
        /// so the result cannot be stored in a class field or captured by a lambda, which keeps it
        /// from outliving a stack-held instance. For example, AsSpan()[3] is _3, found 3 *
        /// sizeof(DXGI_RGB) bytes past the start of the table.
        /// </summary>
        internal global::System.Span<global::Windows.Win32.Graphics.Dxgi.DXGI_RGB> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _0, 1025);

        /// <summary>
        /// Although the Length, indexer and AsSpan members sit between _0 and this field in the
        /// source, properties and methods occupy no instance storage. _1 therefore directly follows
        /// _0, at sizeof(DXGI_RGB) bytes from the start of the table. Placing any new field between
        /// _0 and _1, or anywhere else among _0.._1024, would shift every later element. AsSpan
        /// would then map index k to the wrong slot.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1;

        /// <summary>
        /// Worked mapping for a small index: this[2] builds the span, checks that 2 is less than
        /// 1025 and returns a reference to 2 * sizeof(DXGI_RGB) bytes past _0. That is exactly this
        /// field, so a write through GammaCurve[2] and a write to GammaCurve._2 both change the
        /// same storage.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _2;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _3;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _4;

        /// <summary>
        /// Direct field access such as GammaCurve._5 compiles to a plain field reference with no
        /// span construction and no bounds check. It reaches the same slot as GammaCurve[5], so
        /// code that needs a fixed element can use the field name, while code that computes its
        /// index at run time goes through the indexer or AsSpan.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _5;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _6;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _7;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _8;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _9;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _10;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _11;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _12;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _13;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _14;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _15;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _16;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _17;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _18;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _19;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _20;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _21;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _22;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _23;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _24;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _25;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _26;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _27;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _28;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _29;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _30;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _31;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _32;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _33;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _34;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _35;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _36;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _37;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _38;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _39;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _40;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _41;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _42;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _43;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _44;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _45;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _46;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _47;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _48;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _49;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _50;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _51;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _52;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _53;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _54;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _55;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _56;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _57;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _58;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _59;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _60;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _61;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _62;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _63;

        /// <summary>
        /// A slice of the span can cover part of the table: AsSpan().Slice(64, 16) covers _64
        /// through _79, and writes through it land in those fields. Slice throws
        /// ArgumentOutOfRangeException when start + length exceeds 1025. For example, Slice(1000,
        /// 25) ends at _1024 and is accepted, while Slice(1000, 26) would need a nonexistent 1026th
        /// element and throws.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _64;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _65;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _66;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _67;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _68;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _69;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _70;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _71;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _72;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _73;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _74;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _75;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _76;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _77;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _78;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _79;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _80;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _81;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _82;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _83;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _84;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _85;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _86;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _87;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _88;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _89;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _90;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _91;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _92;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _93;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _94;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _95;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _96;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _97;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _98;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _99;

        /// <summary>
        /// Worked offset within the table: element 100 lies 100 * sizeof(DXGI_RGB) bytes past _0.
        /// Measured from the start of the enclosing gamma-control struct, which puts Scale and
        /// Offset first, the same element sits at (2 + 100) * sizeof(DXGI_RGB) = 102 *
        /// sizeof(DXGI_RGB) bytes.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _100;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _101;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _102;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _103;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _104;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _105;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _106;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _107;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _108;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _109;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _110;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _111;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _112;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _113;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _114;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _115;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _116;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _117;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _118;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _119;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _120;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _121;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _122;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _123;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _124;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _125;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _126;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _127;

        /// <summary>
        /// References taken into the table alias its storage. Suppose ref var e = ref
        /// GammaCurve[128] is held while another step writes AsSpan()[128]. Reading e afterwards
        /// shows the new value, because both go through the same field _128 and neither holds a
        /// private copy.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _128;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _129;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _130;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _131;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _132;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _133;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _134;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _135;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _136;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _137;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _138;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _139;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _140;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _141;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _142;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _143;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _144;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _145;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _146;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _147;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _148;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _149;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _150;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _151;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _152;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _153;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _154;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _155;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _156;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _157;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _158;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _159;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _160;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _161;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _162;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _163;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _164;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _165;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _166;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _167;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _168;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _169;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _170;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _171;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _172;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _173;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _174;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _175;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _176;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _177;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _178;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _179;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _180;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _181;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _182;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _183;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _184;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _185;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _186;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _187;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _188;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _189;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _190;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _191;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _192;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _193;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _194;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _195;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _196;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _197;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _198;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _199;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _200;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _201;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _202;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _203;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _204;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _205;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _206;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _207;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _208;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _209;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _210;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _211;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _212;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _213;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _214;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _215;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _216;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _217;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _218;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _219;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _220;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _221;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _222;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _223;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _224;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _225;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _226;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _227;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _228;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _229;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _230;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _231;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _232;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _233;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _234;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _235;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _236;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _237;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _238;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _239;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _240;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _241;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _242;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _243;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _244;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _245;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _246;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _247;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _248;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _249;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _250;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _251;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _252;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _253;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _254;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _255;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _256;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _257;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _258;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _259;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _260;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _261;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _262;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _263;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _264;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _265;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _266;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _267;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _268;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _269;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _270;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _271;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _272;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _273;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _274;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _275;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _276;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _277;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _278;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _279;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _280;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _281;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _282;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _283;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _284;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _285;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _286;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _287;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _288;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _289;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _290;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _291;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _292;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _293;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _294;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _295;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _296;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _297;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _298;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _299;

        /// <summary>
        /// An instance created with default, with new and no initializer, or as a fresh array
        /// element starts with every field, including this one, set to all-zero DXGI_RGB values.
        /// Nothing in the struct fills the table, so any values it is meant to hold must be written
        /// in by the caller.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _300;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _301;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _302;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _303;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _304;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _305;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _306;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _307;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _308;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _309;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _310;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _311;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _312;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _313;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _314;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _315;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _316;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _317;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _318;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _319;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _320;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _321;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _322;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _323;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _324;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _325;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _326;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _327;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _328;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _329;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _330;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _331;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _332;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _333;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _334;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _335;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _336;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _337;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _338;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _339;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _340;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _341;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _342;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _343;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _344;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _345;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _346;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _347;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _348;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _349;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _350;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _351;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _352;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _353;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _354;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _355;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _356;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _357;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _358;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _359;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _360;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _361;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _362;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _363;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _364;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _365;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _366;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _367;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _368;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _369;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _370;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _371;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _372;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _373;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _374;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _375;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _376;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _377;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _378;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _379;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _380;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _381;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _382;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _383;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _384;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _385;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _386;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _387;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _388;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _389;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _390;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _391;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _392;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _393;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _394;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _395;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _396;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _397;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _398;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _399;

        /// <summary>
        /// Assigning the table to another variable, as in var copy = control.GammaCurve, copies all
        /// 1025 entries. A span taken from copy.AsSpan() then refers to the copy, so writes through
        /// it leave the original table unchanged. Copying back requires a second assignment or a
        /// span copy.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _400;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _401;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _402;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _403;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _404;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _405;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _406;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _407;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _408;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _409;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _410;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _411;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _412;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _413;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _414;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _415;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _416;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _417;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _418;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _419;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _420;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _421;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _422;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _423;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _424;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _425;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _426;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _427;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _428;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _429;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _430;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _431;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _432;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _433;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _434;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _435;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _436;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _437;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _438;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _439;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _440;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _441;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _442;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _443;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _444;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _445;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _446;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _447;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _448;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _449;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _450;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _451;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _452;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _453;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _454;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _455;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _456;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _457;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _458;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _459;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _460;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _461;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _462;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _463;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _464;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _465;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _466;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _467;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _468;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _469;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _470;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _471;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _472;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _473;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _474;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _475;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _476;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _477;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _478;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _479;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _480;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _481;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _482;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _483;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _484;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _485;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _486;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _487;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _488;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _489;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _490;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _491;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _492;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _493;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _494;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _495;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _496;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _497;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _498;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _499;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _500;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _501;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _502;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _503;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _504;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _505;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _506;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _507;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _508;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _509;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _510;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _511;

        /// <summary>
        /// Index 512 is the middle of the table: with 1025 entries there are 512 elements on each
        /// side, _0.._511 below and _513.._1024 above. An odd count like this is what leaves a
        /// single middle element; with an even count the centre would fall between two entries.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _512;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _513;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _514;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _515;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _516;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _517;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _518;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _519;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _520;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _521;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _522;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _523;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _524;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _525;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _526;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _527;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _528;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _529;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _530;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _531;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _532;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _533;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _534;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _535;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _536;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _537;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _538;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _539;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _540;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _541;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _542;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _543;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _544;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _545;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _546;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _547;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _548;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _549;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _550;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _551;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _552;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _553;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _554;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _555;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _556;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _557;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _558;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _559;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _560;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _561;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _562;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _563;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _564;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _565;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _566;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _567;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _568;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _569;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _570;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _571;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _572;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _573;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _574;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _575;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _576;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _577;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _578;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _579;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _580;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _581;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _582;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _583;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _584;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _585;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _586;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _587;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _588;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _589;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _590;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _591;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _592;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _593;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _594;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _595;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _596;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _597;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _598;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _599;

        /// <summary>
        /// Bulk writes go through the span: source.CopyTo(GammaCurve.AsSpan()) needs source.Length
        /// to be at most 1025, and throws ArgumentException if it is larger. A source of 1024
        /// entries fills _0 through _1023 and leaves _1024 unchanged. AsSpan().Fill(value) sets all
        /// 1025 entries, this one included, in one call.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _600;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _601;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _602;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _603;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _604;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _605;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _606;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _607;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _608;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _609;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _610;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _611;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _612;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _613;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _614;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _615;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _616;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _617;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _618;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _619;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _620;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _621;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _622;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _623;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _624;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _625;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _626;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _627;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _628;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _629;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _630;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _631;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _632;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _633;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _634;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _635;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _636;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _637;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _638;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _639;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _640;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _641;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _642;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _643;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _644;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _645;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _646;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _647;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _648;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _649;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _650;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _651;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _652;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _653;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _654;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _655;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _656;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _657;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _658;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _659;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _660;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _661;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _662;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _663;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _664;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _665;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _666;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _667;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _668;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _669;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _670;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _671;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _672;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _673;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _674;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _675;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _676;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _677;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _678;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _679;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _680;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _681;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _682;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _683;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _684;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _685;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _686;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _687;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _688;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _689;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _690;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _691;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _692;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _693;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _694;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _695;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _696;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _697;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _698;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _699;

        /// <summary>
        /// A local variable of the enclosing struct keeps all 1027 DXGI_RGB values inline in its
        /// storage location. On the stack, that means the full table occupies the method's frame
        /// rather than a separate heap object. Each by-value parameter or return of the struct adds
        /// another full-size copy, so large call chains pass it by ref or in.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _700;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _701;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _702;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _703;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _704;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _705;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _706;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _707;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _708;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _709;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _710;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _711;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _712;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _713;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _714;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _715;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _716;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _717;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _718;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _719;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _720;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _721;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _722;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _723;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _724;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _725;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _726;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _727;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _728;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _729;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _730;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _731;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _732;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _733;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _734;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _735;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _736;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _737;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _738;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _739;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _740;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _741;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _742;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _743;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _744;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _745;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _746;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _747;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _748;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _749;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _750;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _751;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _752;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _753;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _754;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _755;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _756;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _757;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _758;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _759;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _760;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _761;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _762;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _763;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _764;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _765;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _766;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _767;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _768;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _769;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _770;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _771;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _772;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _773;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _774;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _775;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _776;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _777;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _778;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _779;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _780;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _781;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _782;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _783;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _784;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _785;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _786;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _787;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _788;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _789;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _790;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _791;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _792;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _793;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _794;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _795;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _796;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _797;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _798;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _799;

        /// <summary>
        /// Looping with foreach (ref var entry in GammaCurve.AsSpan()) visits _0 through _1024 in
        /// index order and lets each entry be changed in place. Writing foreach (var entry in ...)
        /// without ref instead gives a copy of each entry, and changes made to that copy never
        /// reach the table.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _800;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _801;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _802;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _803;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _804;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _805;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _806;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _807;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _808;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _809;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _810;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _811;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _812;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _813;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _814;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _815;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _816;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _817;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _818;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _819;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _820;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _821;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _822;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _823;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _824;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _825;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _826;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _827;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _828;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _829;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _830;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _831;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _832;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _833;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _834;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _835;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _836;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _837;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _838;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _839;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _840;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _841;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _842;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _843;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _844;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _845;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _846;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _847;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _848;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _849;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _850;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _851;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _852;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _853;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _854;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _855;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _856;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _857;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _858;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _859;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _860;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _861;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _862;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _863;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _864;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _865;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _866;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _867;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _868;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _869;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _870;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _871;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _872;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _873;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _874;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _875;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _876;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _877;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _878;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _879;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _880;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _881;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _882;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _883;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _884;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _885;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _886;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _887;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _888;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _889;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _890;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _891;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _892;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _893;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _894;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _895;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _896;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _897;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _898;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _899;

        /// <summary>
        /// A readonly field or in parameter of this type still allows reading entries through the
        /// indexer, but the defensive copy the compiler makes for a non-readonly member means
        /// AsSpan and this[] then operate on that copy. Writes made that way are discarded once the
        /// call returns. To change entries in place, the instance must be reachable as a plain
        /// writable variable.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _900;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _901;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _902;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _903;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _904;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _905;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _906;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _907;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _908;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _909;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _910;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _911;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _912;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _913;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _914;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _915;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _916;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _917;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _918;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _919;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _920;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _921;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _922;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _923;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _924;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _925;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _926;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _927;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _928;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _929;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _930;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _931;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _932;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _933;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _934;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _935;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _936;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _937;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _938;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _939;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _940;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _941;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _942;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _943;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _944;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _945;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _946;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _947;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _948;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _949;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _950;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _951;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _952;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _953;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _954;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _955;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _956;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _957;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _958;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _959;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _960;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _961;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _962;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _963;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _964;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _965;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _966;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _967;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _968;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _969;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _970;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _971;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _972;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _973;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _974;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _975;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _976;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _977;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _978;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _979;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _980;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _981;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _982;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _983;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _984;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _985;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _986;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _987;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _988;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _989;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _990;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _991;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _992;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _993;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _994;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _995;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _996;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _997;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _998;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _999;

        /// <summary>
        /// The last 25 elements are _1000 through _1024, because Length - 1000 = 25. With implicit
        /// index support they can be addressed from the end: GammaCurve[^25] is _1000 and
        /// GammaCurve[^1] is _1024. On a span, AsSpan()[1000..] yields exactly these 25 elements.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1000;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1001;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1002;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1003;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1004;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1005;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1006;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1007;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1008;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1009;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1010;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1011;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1012;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1013;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1014;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1015;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1016;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1017;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1018;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1019;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1020;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1021;

        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1022;

        /// <summary>
        /// Second-to-last element, reached as this[1023] or GammaCurve[^2]. The index 1023 also
        /// appears in the expression Length - 2, so code that walks pairs of neighbouring entries,
        /// such as i and i + 1, must stop with i at 1023 at the latest so that i + 1 stays within
        /// 1024.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1023;

        /// <summary>
        /// Final element, index 1024 = Length - 1, ending the contiguous run that began at _0.
        /// Adding a field after it without also raising Length and the CreateSpan count would leave
        /// that element unreachable through the indexer and AsSpan. Deleting a field would let
        /// AsSpan reach past the table into whatever memory follows it.
        /// </summary>
        internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB _1024;
    }

    /// <summary>
    /// First field of the gamma-control struct, at offset 0. It is stored by value, so reading
    /// control.Scale yields a copy, while writing control.Scale = value replaces it in place when
    /// control is a writable variable. None of the code here reads or checks its contents.
    /// </summary>
    internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB Scale;

    /// <summary>
    /// Second field, placed sizeof(DXGI_RGB) bytes from the start of the struct, directly before
    /// the table. Like Scale, it starts zeroed in a default instance, and nothing in this struct
    /// sets or validates it.
    /// </summary>
    internal global::Windows.Win32.Graphics.Dxgi.DXGI_RGB Offset;

    /// <summary>
    /// The inline table itself, beginning at 2 * sizeof(DXGI_RGB) bytes into the struct, so table
    /// element k sits at (2 + k) * sizeof(DXGI_RGB). Because it is a field and not a property,
    /// control.GammaCurve[k] = value writes straight into control's storage when control is a
    /// writable variable. If the struct is reached through a property or method that returns it by
    /// value, the same write lands in a temporary copy and is lost.
    /// </summary>
    internal global::Windows.Win32.Graphics.Dxgi.DXGI_GAMMA_CONTROL.__win32_Graphics_Dxgi_DXGI_RGB_1025 GammaCurve;
}

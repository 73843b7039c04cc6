/// <summary>
/// Packs sixteen boolean inputs into one 16-bit word, with IN_n controlling bit n of OUT. The
/// constructor fills static weight constants, __coldstart resets inputs and output to false and
/// zero, and __process recomputes OUT from the current inputs. The weights are static fields shared
/// by every instance, so __process relies on some instance's constructor having run first. Changing
/// an input leaves OUT unchanged until the next __process call.
/// </summary>
public class BITS_TO_WORD
{
    /// <summary>
    /// Sixteen input bits, IN_0 the least significant and IN_15 the most significant; __process
    /// reads them only while it runs.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_0 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_1 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_2 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_3 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_4 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_5 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_6 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_7 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_8 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_9 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_10 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_11 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_12 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_13 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_14 = false;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_15 = false;
    /// <summary>
    /// Holds the word built by the last __process call, or 0 after construction or __coldstart.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort OUT = 0;

    /// <summary>
    /// Zero values used by __coldstart for resets and by __process for inputs that are false.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;
    /// <summary>
    /// This and the following weight fields have no initializer, so they stay 0 until a constructor
    /// runs; until then __process yields 0 whatever the inputs.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static ushort __CONST_WORD_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static ushort __CONST_WORD_2;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static ushort __CONST_WORD_4;
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static ushort __CONST_WORD_8;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static ushort __CONST_WORD_16;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public static ushort __CONST_WORD_32;
    [__FieldAttribute(FieldType.Constant, 64, 0, 0, false)]
    public static ushort __CONST_WORD_64;
    [__FieldAttribute(FieldType.Constant, 128, 0, 0, false)]
    public static ushort __CONST_WORD_128;
    [__FieldAttribute(FieldType.Constant, 256, 0, 0, false)]
    public static ushort __CONST_WORD_256;
    [__FieldAttribute(FieldType.Constant, 512, 0, 0, false)]
    public static ushort __CONST_WORD_512;
    [__FieldAttribute(FieldType.Constant, 1024, 0, 0, false)]
    public static ushort __CONST_WORD_1024;
    [__FieldAttribute(FieldType.Constant, 2048, 0, 0, false)]
    public static ushort __CONST_WORD_2048;
    [__FieldAttribute(FieldType.Constant, 4096, 0, 0, false)]
    public static ushort __CONST_WORD_4096;
    [__FieldAttribute(FieldType.Constant, 8192, 0, 0, false)]
    public static ushort __CONST_WORD_8192;
    [__FieldAttribute(FieldType.Constant, 16384, 0, 0, false)]
    public static ushort __CONST_WORD_16384;
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;

    /// <summary>
    /// Every construction rewrites the static constants with the same values, so creating further
    /// instances does not change what existing ones compute.
    /// </summary>
    public BITS_TO_WORD()
    {
        __CONST_WORD_0 = 0;
        __CONST_BOOL_0 = false;
        __CONST_WORD_1 = 1;
        __CONST_WORD_2 = 2;
        __CONST_WORD_4 = 4;
        __CONST_WORD_8 = 8;
        __CONST_WORD_16 = 16;
        __CONST_WORD_32 = 32;
        __CONST_WORD_64 = 64;
        __CONST_WORD_128 = 128;
        __CONST_WORD_256 = 256;
        __CONST_WORD_512 = 512;
        __CONST_WORD_1024 = 1024;
        __CONST_WORD_2048 = 2048;
        __CONST_WORD_4096 = 4096;
        __CONST_WORD_8192 = 8192;
        __CONST_WORD_16384 = 16384;
        __CONST_WORD_32768 = 32768;
    }

    /// <summary>
    /// Clears OUT and all sixteen inputs through the shared zero constants, giving the same state
    /// as a fresh instance.
    /// </summary>
    public void __coldstart()
    {
        OUT = __CONST_WORD_0;
        IN_0 = __CONST_BOOL_0;
        IN_1 = __CONST_BOOL_0;
        IN_2 = __CONST_BOOL_0;
        IN_3 = __CONST_BOOL_0;
        IN_4 = __CONST_BOOL_0;
        IN_5 = __CONST_BOOL_0;
        IN_6 = __CONST_BOOL_0;
        IN_7 = __CONST_BOOL_0;
        IN_8 = __CONST_BOOL_0;
        IN_9 = __CONST_BOOL_0;
        IN_10 = __CONST_BOOL_0;
        IN_11 = __CONST_BOOL_0;
        IN_12 = __CONST_BOOL_0;
        IN_13 = __CONST_BOOL_0;
        IN_14 = __CONST_BOOL_0;
        IN_15 = __CONST_BOOL_0;
    }

    /// <summary>
    /// Runs one cycle: OUT becomes the sum of the weights of the inputs that are true, IN_n weighted
    /// by the constant of value 2^n, all taken from the shared constants.
    /// </summary>
    public void __process()
    {
        // Each weight is a distinct power of two, so the sum sets exactly the bits of the true
        // inputs and never carries. For example, IN_0, IN_2 and IN_15 true give 1 + 4 + 32768 =
        // 32773. With all inputs true the sum is 65535, the ushort maximum, so the cast loses
        // nothing while the constants keep their constructor values. The additions are done in
        // int, which is why the cast back to ushort is needed.
        OUT = (ushort)(
            (IN_0 ? __CONST_WORD_1 : __CONST_WORD_0) +
            (IN_1 ? __CONST_WORD_2 : __CONST_WORD_0) +
            (IN_2 ? __CONST_WORD_4 : __CONST_WORD_0) +
            (IN_3 ? __CONST_WORD_8 : __CONST_WORD_0) +
            (IN_4 ? __CONST_WORD_16 : __CONST_WORD_0) +
            (IN_5 ? __CONST_WORD_32 : __CONST_WORD_0) +
            (IN_6 ? __CONST_WORD_64 : __CONST_WORD_0) +
            (IN_7 ? __CONST_WORD_128 : __CONST_WORD_0) +
            (IN_8 ? __CONST_WORD_256 : __CONST_WORD_0) +
            (IN_9 ? __CONST_WORD_512 : __CONST_WORD_0) +
            (IN_10 ? __CONST_WORD_1024 : __CONST_WORD_0) +
            (IN_11 ? __CONST_WORD_2048 : __CONST_WORD_0) +
            (IN_12 ? __CONST_WORD_4096 : __CONST_WORD_0) +
            (IN_13 ? __CONST_WORD_8192 : __CONST_WORD_0) +
            (IN_14 ? __CONST_WORD_16384 : __CONST_WORD_0) +
            (IN_15 ? __CONST_WORD_32768 : __CONST_WORD_0));
    }

}

/*
 * Declares enum types that give names to fixed integer values, split over two blocks of the same
 * namespace; there is no behaviour or state, only constants selected by name.
 */
namespace ZWCAD {

  /// <summary>
  /// Like the next four enums, its values run upward from zero with no gaps.
  /// </summary>
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0005
  {
    zcNoneCrease = 0x0,
    zcAlwaysCrease = 0x1,
    zcCreaseByLevel = 0x2,
  };
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0006
  {
    zcTrueColor = 0x0,
    zcByColor = 0x1,
  };
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0007
  {
    zcScanColor = 0x0,
    zcObjectColor = 0x1,
    zcNormal = 0x2,
    zcIntensity = 0x3,
  };
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0008
  {
    zcIntensityGrayscale = 0x0,
    zcIntensityRainbow = 0x1,
    zcIntensityRed = 0x2,
    zcIntensityGreen = 0x3,
    zcIntensityBlue = 0x4,
    zcIntensityEditableFlag = 0x5,
  };
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0009
  {
    zcRGB = 0x0,
    zcObject = 0x1,
    zcNormals = 0x2,
    zcIntensities = 0x3,
    zcElevation = 0x4,
    zcClassification = 0x5,
  };
}
namespace ZWCAD {

  /// <summary>
  /// Each member is a distinct single bit, so members can be joined with bitwise OR; ENCRYPT_DATA
  /// with SIGN_DATA gives 0x11, and because there is no Flags attribute, ToString prints that
  /// combination as 17.
  /// </summary>
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0010
  {
    ZCADSECURITYPARAMS_ENCRYPT_DATA = 0x1,
    ZCADSECURITYPARAMS_ENCRYPT_PROPS = 0x2,
    ZCADSECURITYPARAMS_SIGN_DATA = 0x10,
    ZCADSECURITYPARAMS_ADD_TIMESTAMP = 0x20,
  };
  public enum __MIDL___MIDL_itf_zwcad_0000_0000_0011
  {
    ZCADSECURITYPARAMS_ALGID_RC4 = 0x6801,
  };
}

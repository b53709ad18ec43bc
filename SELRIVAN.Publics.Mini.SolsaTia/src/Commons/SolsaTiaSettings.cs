/*
 * Supplies the application name, short name, connection setting name and quote-screen values to
 * the shared settings framework, reading them from embedded resources and the application's
 * settings store.
 */
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces;


namespace SELRIVAN.Publics.Mini.SolsaTia.Commons
{
  public class SolsaTiaSettings : SELRIVANSettings, ISLMSettings
  {
    #region Properties

    public override string ApplicationName
    {
      get { return Properties.Resources.APPLICATION_NAME; }
    }

    public override string ApplicationShortName
    {
      get { return Properties.Resources.APPLICATION_SHORTNAME; }
    }

    public override string ConnectionSettingName
    {
      get { return Properties.Settings.Default.ConnectionSettingName; }
    }

    #endregion

    /// <summary>
    /// Always returns false, whatever the session holds.
    /// </summary>
    public override bool CheckSessionInfo
    {
      get
      {
        // セッション情報に登録されているか
        return false;
      }
    }

    #region ISLMSettings ÉÅÉìÉo

    public int QuoteDataDock1Height
    {
      // This is the only quote value read from the settings store; the grid and layout names below
      // all return null.
      get { return Properties.Settings.Default.QuoteDataDock1Height; }
    }

    public string QuoteListControlGrid
    {
      get { return null; }
    }

    public string QuoteListControlLayout
    {
      get { return null; }
    }

    public string QuoteDataControlLayout
    {
      get { return null; }
    }

    public string QuoteHeaderDataControlLayout
    {
      get { return null; }
    }

    public string QuoteDetailListGrid
    {
      get { return null; }
    }

    #endregion
  }

}

using System;

namespace AudioDjStudio
{
  /// <summary>
  /// Thin wrapper over the engine's video mixer calls. Each method forwards to m_djStudio.DJ, and
  /// every call that returns an error code also records it in m_djStudio.m_errorLast.
  /// </summary>
  public class VideoMixer
  {
    AudioDjStudio m_djStudio;

    /// <summary>
    /// Constructor
    /// </summary>
    public VideoMixer()
    {
    }

    /// <summary>
    /// Must be called before any other member, because every method dereferences m_djStudio.
    /// </summary>
    internal void Init(AudioDjStudio sender)
    {
      m_djStudio = sender;
    }

    /// <summary>
    /// Creates a video mixer.
    /// </summary>
    /// <returns> A numeric identifier for the mixer. If zero is returned, the mixer could not be created due to
    /// an error.</returns>
    /// <remarks>
    /// All player instances that must be mixed together with this mixer must specify the same
    /// <code>nMixerId</code> when playing. The mixer window will be created on the same thread
    /// where the player was started. All other operations on the mixer must be executed on
    /// that thread.
    /// </remarks>
    public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, System.Drawing.Color colorBackground)
    {
      // The module instance handle of this assembly is passed so the engine can register and
      // create the mixer window under it.
      IntPtr hInstance = System.Runtime.InteropServices.Marshal.GetHINSTANCE(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0]);
      // Zero means failure; any other value is the mixer identifier that later calls take as
      // nMixerUniqueId.
      int nMixerUniqueId = m_djStudio.DJ.VideoMixerCreate(hInstance, (int)m_djStudio.Handle, (int)hWndParent, nLeft, nTop, nWidth, nHeight, m_djStudio.ColorToInt(colorBackground));
      if (nMixerUniqueId == 0)
      {
        // On failure the detail comes from the engine's GetLastError. On success m_errorLast is
        // left as it was, so the return value is the only success signal.
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nMixerUniqueId;
    }

    /// <summary>
    /// Moves the mixer to a new position on the parent window and resizes it.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nLeft">New left position in client coordinates (pixels).</param>
    /// <param name="nTop">New top position in client coordinates (pixels).</param>
    /// <param name="nWidth">New width for the mixer.</param>
    /// <param name="nHeight">New height for the mixer.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>If there are multiple players connected to the mixer it resizes them all to fill
    /// the mixer uniformly.</remarks>
    public enumErrorCodes Move(int nMixerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
    {
      // Methods of this form store the engine result as the last error and also return it.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerMove(nMixerUniqueId, nLeft, nTop, nWidth, nHeight);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Shows or hides the mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="bShow">True = shows, False = hides.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes Show(int nMixerUniqueId, bool bShow)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerShow(nMixerUniqueId, bShow);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the background (i.e. the color of the canvas underneath the connected players.)
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="colorBackground">Background color.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes BackgroundColorSet(int nMixerUniqueId, System.Drawing.Color colorBackground)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerSetBackColor(nMixerUniqueId, m_djStudio.ColorToInt(colorBackground));
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Resets the mixer clearing its canvas with the background color.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes Reset(int nMixerUniqueId)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerReset(nMixerUniqueId);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Destroys a mixer previously created by Create.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes Destroy(int nMixerUniqueId)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerDestroy(nMixerUniqueId);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Enables or disables display of an Onscreen display overlay in the mixing area of the mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="bEnable">True = enables, False = disables.</param>
    /// <param name="bZoomContentsOnResize">If true, when the mixer is resized/moved the OSD contents are 
    /// zoomed/moved, so they appear in a proportional position.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlayEnable(nMixerUniqueId, bEnable, bZoomContentsOnResize);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the normalized position of a player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="fLeft">Normalized left position in the area [0.1].</param>
    /// <param name="fTop">Normalized top position in the area [0.1].</param>
    /// <param name="fRight">Normalized right position in the area [0.1].</param>
    /// <param name="fBottom">Normalized bottom position in the area [0.1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes PlayerNormalizedRectGet(int nMixerUniqueId, short nPlayerIndex, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
    {
      // Callers pass a zero-based index, but the engine works with absolute player IDs, so the
      // first player ID is added. For example, with m_nFirstPlayerID 10 and index 2, ID 12 is
      // sent. The sum is cast back to short.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectGet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fLeft, ref fTop, ref fRight, ref fBottom);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the normalized position of a player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="fLeft">Normalized left position in the area [0.1].</param>
    /// <param name="fTop">Normalized top position in the area [0.1].</param>
    /// <param name="fRight">Normalized right position in the area [0.1].</param>
    /// <param name="fBottom">Normalized bottom position in the area [0.1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes PlayerNormalizedRectSet(int nMixerUniqueId, short nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom)
    {
      // Same index-to-ID shift as PlayerNormalizedRectGet; the rectangle is passed through
      // unchecked against the [0..1] range.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fLeft, fTop, fRight, fBottom);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the alpha value assigned to the player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes PlayerAlphaGet(int nMixerUniqueId, short nPlayerIndex, ref int nAlpha)
    {
      // Zero-based index shifted by m_nFirstPlayerID into the engine's player ID.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerAlphaGet(nMixerUniqueId, (short)(m_djStudio. m_nFirstPlayerID + nPlayerIndex), ref nAlpha);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the alpha value assigned to the player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>Requires hardware support by the graphics card.</remarks>
    public enumErrorCodes PlayerAlphaSet(int nMixerUniqueId, short nPlayerIndex, int nAlpha)
    {
      // Zero-based index shifted by m_nFirstPlayerID; nAlpha is forwarded without clamping to
      // [0..255].
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerAlphaSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nAlpha);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the Z-order of a player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="nZOrder">Z-order value.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes PlayerZOrderGet(int nMixerUniqueId, short nPlayerIndex, ref int nZOrder)
    {
      // Zero-based index shifted by m_nFirstPlayerID into the engine's player ID.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerZOrderGet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the Z-order of a player within the mixing area of a mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <param name="nZOrder">Z-order value. Higher values mean closer to the top.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> Z-ordering only applies to situations where Aero Composition does not provide it.</remarks>
    public enumErrorCodes PlayerZOrderSet(int nMixerUniqueId, short nPlayerIndex, int nZOrder)
    {
      // Zero-based index shifted by m_nFirstPlayerID into the engine's player ID.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerZOrderSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Positions the player in the mixing area of a mixed in the ideal position.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nPlayerIndex">Index of the player. First player = 0.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> Resets the player's position to occupy the full area of the mixer. Applicable in
    /// views where the aspect ratio of the player cannot change (standard, zoom).</remarks>
    public enumErrorCodes PlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayerIndex)
    {
      // Zero-based index shifted by m_nFirstPlayerID into the engine's player ID.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSetIdeal(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets wether the OSD overlay is enabled or not.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <returns>True if the OSD overlay is enabled.</returns>
    public bool OSDIsEnabled(int nMixerUniqueId)
    {
      // Returns the engine's answer directly and leaves m_errorLast untouched.
      return m_djStudio.DJ.VideoMixerGraphicOverlayIsEnabled(nMixerUniqueId);
    }

    /// <summary>
    /// Sets the picture to be displayed in the background of the OSD overlay from an HBITMAP.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="hBitmap">A handle to the HBITMAP to use.</param>
    /// <param name="bKeepAspectRatio">If true, the picture will be stretched while respecting its proportions.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> You can load the HBITMAP from a resource or file using the Windows API.
    /// </remarks> 
    public enumErrorCodes OSDBackgroundBitmapSet(int nMixerUniqueId, IntPtr hBitmap, bool bKeepAspectRatio)
    {
      // The HBITMAP is passed to the engine as an int handle value.
      m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.VideoMixerGraphicOverlaySetBackBitmap(nMixerUniqueId, (int)hBitmap, bKeepAspectRatio));
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the background picture to be used by the OSD engine from an image file.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="strPathname">Pathname to the file containing the picture.</param>
    /// <param name="bKeepAspectRatio">If true, the picture will be stretched while respecting its proportions.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDBackgroundPictureFileSet(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
    {
      // The path goes through CheckUnicodePathname before reaching the engine; false is passed
      // here for an existing file being read.
      strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlaySetBackPictureFile(nMixerUniqueId, strPathname, bKeepAspectRatio);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the key color used for transparency in the OSD overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="colorKey">The key color.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>Any part of the OSD overlay with this color will not be displayed. They will be 
    /// see-through so the underlying audio/video can be displayed.</remarks> 
    public enumErrorCodes OSDKeyColorSet(int nMixerUniqueId, System.Drawing.Color colorKey)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlaySetKeyColor(nMixerUniqueId, m_djStudio.ColorToInt(colorKey));
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the key color in use at the OSD overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <returns> On error Color.Empty. Otherwise the key color.</returns>
    public System.Drawing.Color OSDKeyColorGet(int nMixerUniqueId)
    {
      // A non-negative return is the packed key color; a negative return is an error code.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicOverlayGetKeyColor(nMixerUniqueId);
      if (nReturn >= 0)
      {
        m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
        int nRed, nGreen, nBlue;
        m_djStudio.GetRGB(nReturn, out nRed, out nGreen, out nBlue);
        // The engine result carries only RGB, so alpha is fixed at 255 to give an opaque Color.
        return System.Drawing.Color.FromArgb(255, nRed, nGreen, nBlue);
      }
      else
      {
        // The negative value is stored as the error code itself, not fetched through GetLastError.
        m_djStudio.m_errorLast = (enumErrorCodes)nReturn;
        return System.Drawing.Color.Empty;
      }
    }

    /// <summary>
    /// Gets the normalized position of the OSD display area.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="fLeft">Left position in the area [0..1].</param>
    /// <param name="fTop">Top position in the area. [0..1].</param>
    /// <param name="fRight">Right position in the area. [0..1].</param>
    /// <param name="fBottom">Bottom position in the area. [0..1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>0.0f = top/left corner, 1.0f = bottom/right corner</remarks>
    public enumErrorCodes OSDNormalizedRectGet(int nMixerUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
    {
      // The player-rectangle call is reused with player ID -1, which here addresses the OSD
      // display area instead of a player. Because of this, -1 must never be produced as a real
      // player ID.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectGet(nMixerUniqueId, -1, ref fLeft, ref fTop, ref fRight, ref fBottom);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the normalized position of the OSD display area.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="fLeft">Left position in the area [0..1].</param>
    /// <param name="fTop">Top position in the area. [0..1].</param>
    /// <param name="fRight">Right position in the area. [0..1].</param>
    /// <param name="fBottom">Bottom position in the area. [0..1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>0.0f = top/left corner, 1.0f = bottom/right corner</remarks>
    public enumErrorCodes OSDNormalizedRectSet(int nMixerUniqueId, float fLeft, float fTop, float fRight, float fBottom)
    {
      // Player ID -1 selects the OSD display area in the shared player-rectangle setter, as in
      // OSDNormalizedRectGet.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSet(nMixerUniqueId, -1, fLeft, fTop, fRight, fBottom);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds a picture from a file to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="strPathname">Pathname to the file containing the picture.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    public int OSDItemPictureFileAdd(int nMixerUniqueId, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
    {
      // The path is normalised through CheckUnicodePathname with false, as for other files that
      // are read.
      strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
      // Add methods return an item identifier rather than an error code, so zero marks failure and
      // the reason is fetched separately.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicItemAddPicture(nMixerUniqueId, strPathname, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
      if (nReturn == 0)
      {
        // m_errorLast is updated only when the add fails; on success it keeps its previous value.
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the picture from a file in a display area item.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="strPathname">Pathname to the file containing the new picture.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>The display area retains the same parameters (position, display order, alpha etc) used
    /// when the picture was loaded from the previous file.</remarks> 
    public enumErrorCodes OSDItemPictureFileChange(int nMixerUniqueId, int nItemUniqueId, string strPathname)
    {
      // The path is normalised through CheckUnicodePathname with false before the picture is
      // replaced.
      strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangePicture(nMixerUniqueId, nItemUniqueId, strPathname);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds a picture from an HBITMAP to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="hBitmap">A handle to the HBITMAP to use.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above in Z-axis.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    /// <remarks> You can load the HBITMAP from a resource or file using the Windows API.
    /// </remarks>
    public int OSDItemBitmapAdd(int nMixerUniqueId, IntPtr hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
    {
      // Zero means failure; any other value is the new item's identifier.
      int nReturn = (m_djStudio.DJ.VideoMixerGraphicItemAddBitmap(nMixerUniqueId, (int)hBitmap, fLeftPos, fTopPos, nAlpha, nZOrder, bShow));
      if (nReturn == 0)
      {
        // m_errorLast is updated only on failure.
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the HBITMAP used in a display area item.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="hBitmap">A handle to the HBITMAP to use.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>The display area retains the same parameters (position, display order, alpha etc) used
    /// when the picture was loaded from the previous HBITMAP.</remarks> 
    public enumErrorCodes OSDItemBitmapChange(int nMixerUniqueId, int nItemUniqueId, IntPtr hBitmap)
    {
      // The replacement HBITMAP is passed as an int handle value.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeBitmap(nMixerUniqueId, nItemUniqueId, (int)hBitmap);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds text to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="strText">The text to be displayed.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above in Z-axis.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <param name="LogFont">Units for font dimensions.</param>
    /// <param name="strFacename">Type of font.</param>
    /// <param name="color">Color of text.</param>
    /// <param name="nAlignment">Relative position of text box with respect to the client area of the display window.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    /// <remarks> To scroll the text you must first set the alignment to Fixed and then use 
    /// <see cref="OSDItemScrollByPixels"/>.
    /// </remarks>
    public int OSDItemTextAdd(int nMixerUniqueId, string strText, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow,
      ADJ_LOGFONT LogFont, string strFacename, System.Drawing.Color color, enumTextAlignment nAlignment)
    {
      // The colour is packed into the engine's integer form before the call.
      int clrFont = m_djStudio.ColorToInt(color);

      // The public ADJ_LOGFONT is copied field by field into the engine's struct, which is then
      // passed by ref. A field added to one struct has to be copied here too, or the engine
      // receives its default value.
      JalteBex.ADJ_LOGFONT_DLL lf;
      lf = new JalteBex.ADJ_LOGFONT_DLL();
      lf.lfHeight = LogFont.lfHeight;
      lf.lfWidth = LogFont.lfWidth;
      lf.lfEscapement = LogFont.lfEscapement;
      lf.lfOrientation = LogFont.lfOrientation;
      lf.lfWeight = LogFont.lfWeight;
      lf.lfItalic = LogFont.lfItalic;
      lf.lfUnderline = LogFont.lfUnderline;
      lf.lfStrikeOut = LogFont.lfStrikeOut;
      lf.lfCharSet = LogFont.lfCharSet;
      lf.lfOutPrecision = LogFont.lfOutPrecision;
      lf.lfClipPrecision = LogFont.lfClipPrecision;
      lf.lfQuality = LogFont.lfQuality;
      lf.lfPitchAndFamily = LogFont.lfPitchAndFamily;

      // The alignment enum is narrowed to short for the engine; a zero result is a failed add.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicItemAddText(nMixerUniqueId, strText, clrFont, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref lf, strFacename, (short)nAlignment);
      if (nReturn == 0)
      {
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the text to be displayed in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="strText">The text to be displayed.</param>
    /// <param name="LogFont">Units for font dimensions.</param>
    /// <param name="strFacename">Type of font.</param>
    /// <param name="color">Color of text.</param>
    /// <param name="nAlignment">Relative position of text box with respect to the client area of the display window.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>The display area retains the same parameters (position, display order, alpha etc) used
    /// when the text was loaded from the previous text string. To scroll the text you must first set the alignment 
    /// to Fixed and then use <see cref="OSDItemScrollByPixels"/>.</remarks> 
    public enumErrorCodes OSDItemTextChange(int nMixerUniqueId, int nItemUniqueId, string strText,
      ADJ_LOGFONT LogFont, string strFacename, System.Drawing.Color color, enumTextAlignment nAlignment)
    {
      int clrFont = m_djStudio.ColorToInt(color);

      // Same field-by-field LOGFONT copy as in OSDItemTextAdd; the two lists must stay in step.
      JalteBex.ADJ_LOGFONT_DLL lf;
      lf = new JalteBex.ADJ_LOGFONT_DLL();
      lf.lfHeight = LogFont.lfHeight;
      lf.lfWidth = LogFont.lfWidth;
      lf.lfEscapement = LogFont.lfEscapement;
      lf.lfOrientation = LogFont.lfOrientation;
      lf.lfWeight = LogFont.lfWeight;
      lf.lfItalic = LogFont.lfItalic;
      lf.lfUnderline = LogFont.lfUnderline;
      lf.lfStrikeOut = LogFont.lfStrikeOut;
      lf.lfCharSet = LogFont.lfCharSet;
      lf.lfOutPrecision = LogFont.lfOutPrecision;
      lf.lfClipPrecision = LogFont.lfClipPrecision;
      lf.lfQuality = LogFont.lfQuality;
      lf.lfPitchAndFamily = LogFont.lfPitchAndFamily;

      // The alignment enum is narrowed to short for the engine call.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeText(nMixerUniqueId, nItemUniqueId, strText, clrFont, ref lf, strFacename, (short)nAlignment);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds a solid color rectangle to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="fWidth">Width of the rectangle. [0..1]</param>
    /// <param name="fHeight">Height of the rectangle. [0..1]</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above in Z-axis.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <param name="color">Color of the rectangle.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    /// <remarks>0.0f = top/left corner, 1.0f = bottom/right corner</remarks>
    public int OSDItemRectangleAdd(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, System.Drawing.Color color)
    {
      // The fill colour is packed into the engine's integer form.
      int clrFill = m_djStudio.ColorToInt(color);

      // Zero means failure; any other value is the new rectangle item's identifier.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicItemAddRect(nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, clrFill);
      if (nReturn == 0)
      {
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the solid color rectangle in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="fWidth">Width of the rectangle. [0..1]</param>
    /// <param name="fHeight">Height of the rectangle. [0..1]</param>
    /// <param name="color">Color of the rectangle.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>0.0f = top/left corner, 1.0f = bottom/right corner</remarks>
    public enumErrorCodes OSDItemRectangleChange(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, System.Drawing.Color color)
    {
      int clrFill = m_djStudio.ColorToInt(color);

      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeRect(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, clrFill);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Removes an item from the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDItemRemove(int nMixerUniqueId, int nItemUniqueId)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemRemove(nMixerUniqueId, nItemUniqueId);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Moves an item to a new position in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>Items keep the alignment (i.e. left, right) last set with <see cref="OSDItemChangeAlignment"/></remarks>
    public enumErrorCodes OSDItemMove(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemMove(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Changes the alignment of an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nAlignment">Relative position in the display area.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> Useful when the text changes and the item is to be displayed in 
    /// a certain position with respect to the display area.</remarks> 
    public enumErrorCodes OSDItemChangeAlignment(int nMixerUniqueId, int nItemUniqueId, enumRectAlignment nAlignment)
    {
      // The alignment enum is narrowed to short for the engine call.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemAlignRect(nMixerUniqueId, nItemUniqueId, (short)nAlignment);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Scrolls the contents of an item using pixel counts.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="xOffset">Number of pixels to scroll in the horizontal axis. 
    /// Positive values scroll right. Negative values scroll left.</param>
    /// <param name="yOffset">Number of pixels to scroll in the vertical axis. 
    /// Positive values scroll up. Negative values scroll down.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>This method must be called repetitively using a short timer since each call scrolls the item ONLY once. 
    /// Use when alignment has been previously set to Fixed with <see cref="OSDItemChangeAlignment"/>.</remarks>
    public enumErrorCodes OSDItemScrollByPixels(int nMixerUniqueId, int nItemUniqueId, int xOffset, int yOffset)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemScrollByPixels(nMixerUniqueId, nItemUniqueId, xOffset, yOffset);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Shows or hides an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="bShow">True = item shown, False = item hidden.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDItemShow(int nMixerUniqueId, int nItemUniqueId, bool bShow)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemShow(nMixerUniqueId, nItemUniqueId, bShow);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the desired display order of an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nZOrder">The Z-order value.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDItemZOrderGet(int nMixerUniqueId, int nItemUniqueId, ref int nZOrder)
    {
      // The native getter always fills both alpha and Z-order; nAlpha is a local receiver whose
      // value is dropped here.
      short nAlpha = 0;
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the desired display order of an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nZOrder">The Z-order value. Higher values mean closer to the top.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> Z-ordering only applies to situations where Aero Composition does not provide it.</remarks> 
    public enumErrorCodes OSDItemZOrderSet(int nMixerUniqueId, int nItemUniqueId, int nZOrder)
    {
      // The native setter takes alpha and Z-order together, so the item's current alpha is read
      // first and passed back unchanged; only the Z-order is replaced.
      short nAlpha = 0;
      int nOldZOrder = 0;
      // nOldZOrder only receives the previous value and is not passed on; the new nZOrder is what
      // gets written.
      m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nOldZOrder);

      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemSetSettings(nMixerUniqueId, nItemUniqueId, nAlpha, nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the alpha value assigned to an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes OSDItemAlphaGet(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha)
    {
      // The native getter always fills both values; nZOrder is a local receiver whose value is
      // dropped here.
      int nZOrder = 0;
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the alpha value assigned to an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>Requires hardware support by the graphics card.</remarks> 
    public enumErrorCodes OSDItemAlphaSet(int nMixerUniqueId, int nItemUniqueId, short nAlpha)
    {
      // Same read-then-write pattern as OSDItemZOrderSet: the native setter needs both values, so
      // the current Z-order is fetched to keep it while the alpha is replaced.
      short nOldAlpha = 0;
      int nZOrder = 0;
      m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nOldAlpha, ref nZOrder);

      // nOldAlpha is only a receiver for the read; the caller's nAlpha is what gets written.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemSetSettings(nMixerUniqueId, nItemUniqueId, nAlpha, nZOrder);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets whether an item is visible in the OSD overlay display area.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="bIsVisible">True = the item is visible in the display area.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> Sometimes items are moved and scrolled outside the OSD overlay display area
    /// and are no longer visible. This method allows the autocuing program (i.e. your program)
    /// to detect this situation. For example, scrolling/moving text should be
    /// automatically restarted at the start position after exiting the
    /// visible area. Note that even though an item appears above display area
    /// boudaries, only the portion that is inside is actually drawn.</remarks> 
    public enumErrorCodes OSDItemIsOnVisibleArea(int nMixerUniqueId, int nItemUniqueId, ref bool bIsVisible)
    {
      // The engine reports visibility as an int, with zero meaning not visible and any other value
      // visible.
      int bVisible = 0;
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemIsOnVisibleArea(nMixerUniqueId, nItemUniqueId, ref bVisible);

      // bIsVisible is set from bVisible even when the call returns an error, so it is only
      // meaningful on success.
      if (bVisible == 0)
      {
        bIsVisible = false;
      }
      else
      {
        bIsVisible = true;
      }
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the current normalized position and size of an item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="fLeft">Left position in the display area. [0..1].</param>
    /// <param name="fTop">Top position in the display area. [0..1].</param>
    /// <param name="fRight">Right position in the display area. [0..1].</param>
    /// <param name="fBottom">Bottom position in the display area. [0..1].</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> 0.0f = top/left corner, 1.0f = bottom/right corner </remarks>
    public enumErrorCodes OSDItemNormalizedRectGet(int nMixerUniqueId, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetNormRect(nMixerUniqueId, nItemUniqueId, ref fLeft, ref fTop, ref fRight, ref fBottom);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the window handle of the mixer.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="hWnd">Window handle of the mixer window.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> The mixer window can be used by the host
    /// process to more directly interact with the mixer and be used
    /// in other situations where a window handle is required.  
    /// <para>The mixer window will be created on the same thread where the player was
    /// started. All other operations on the mixer must be executed on
    /// that thread. (Use Windows messages to communicate between
    /// your program and the thread that owns the mixer window.)</para></remarks>
    public enumErrorCodes GetHWND(int nMixerUniqueId, ref IntPtr hWnd)
    {
      // The engine returns the window handle as an int, which is then widened into the IntPtr out
      // parameter.
      int intWnd = 0;
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGetHWND(nMixerUniqueId, ref intWnd);
      hWnd = (IntPtr)intWnd;
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds a picture from a buffer in memory to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="pBuffer">Buffer in memory containing the picture.</param>
    /// <param name="nBufferLength">Length of the buffer.</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    /// <remarks> This functionality is typically used when the picture is coming from a database or another resources
    /// and would require writing it temporarily to disk to load onto the overlay. Using a buffer in memory skips
    /// this unnecessary step. </remarks> 
    public int OSDItemPictureMemoryAdd(int nMixerUniqueId, Byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
    {
      // nBufferLength is passed separately from the array, so it may describe only a leading part
      // of pBuffer.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLength, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
      if (nReturn == 0)
      {
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the picture from a buffer in memory in a display area item.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="pBuffer">Buffer in memory containing the picture.</param>
    /// <param name="nBufferLength">Length of the buffer.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> The display area retains the same parameters (position, display order, alpha etc) used
    /// when the picture was loaded from the previous picture. </remarks> 
    public enumErrorCodes OSDItemPictureMemoryChange(int nMixerUniqueId, int nItemUniqueId, Byte[] pBuffer, int nBufferLength)
    {
      // nBufferLength is passed separately and is not checked against pBuffer.Length.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Gets the HBITMAP assigned to a picture item in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="hBitmap">A handle to the HBITMAP being used.</param>
    /// <param name="nOriginalWidth">The original horizontal size of the picture.</param>
    /// <param name="nOriginalHeight">The original vertical size of the picture.</param>
    /// <param name="nResizeWidth">The width to resize to.</param>
    /// <param name="nResizeHeight">The height to reisze to.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> If the resizing sizes are zero, the HBITMAP is returned at its
    /// original dimensions.</remarks> 
    public enumErrorCodes OSDItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
    {
      // The engine returns the bitmap handle as an int, which is then converted to IntPtr for the
      // caller.
      int handle = 0;
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemBitmapGet(nMixerUniqueId, nItemUniqueId, ref handle, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
      hBitmap = (IntPtr)handle;
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Adds text with border to the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="strText">The text to be displayed</param>
    /// <param name="fLeftPos">Left position of the item in the display area [0..1].</param>
    /// <param name="fTopPos">Top position of the item in the display area [0..1].</param>
    /// <param name="nAlpha">Alpha value [0..255]. Zero=transparent, 255=opaque.</param>
    /// <param name="nZOrder">Order of display when items overlap each other. Higher value is above.</param>
    /// <param name="bShow">True if picture is visible in the display area.</param>
    /// <param name="LogFont">Units for font dimensions.</param>
    /// <param name="strFacename">Type of font.</param>
    /// <param name="colorText">Color of the text.</param>
    /// <param name="colorOutline">Color of the outline.</param>
    /// <param name="nAlignment">Relative position of text box with respect to the client area of the display window.</param>
    /// <param name="nOutlineWidth">Width of the outline in pixels.</param>
    /// <returns>New item's identifier. Zero = error.</returns>
    /// <remarks> To scroll the text you must first set the alignment to Fixed and then use 
    /// <see cref="OSDItemScrollByPixels"/>.</remarks> 
    public int OSDItemOutlineTextAdd(int nMixerUniqueId, string strText, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow,
      ADJ_LOGFONT LogFont, string strFacename, System.Drawing.Color colorText, System.Drawing.Color colorOutline, enumTextAlignment nAlignment, short nOutlineWidth)
    {
      int clrFont = m_djStudio.ColorToInt(colorText);
      int clrOutline = m_djStudio.ColorToInt(colorOutline);

      // Same field-by-field LOGFONT copy as in OSDItemTextAdd.
      JalteBex.ADJ_LOGFONT_DLL lf;
      lf = new JalteBex.ADJ_LOGFONT_DLL();
      lf.lfHeight = LogFont.lfHeight;
      lf.lfWidth = LogFont.lfWidth;
      lf.lfEscapement = LogFont.lfEscapement;
      lf.lfOrientation = LogFont.lfOrientation;
      lf.lfWeight = LogFont.lfWeight;
      lf.lfItalic = LogFont.lfItalic;
      lf.lfUnderline = LogFont.lfUnderline;
      lf.lfStrikeOut = LogFont.lfStrikeOut;
      lf.lfCharSet = LogFont.lfCharSet;
      lf.lfOutPrecision = LogFont.lfOutPrecision;
      lf.lfClipPrecision = LogFont.lfClipPrecision;
      lf.lfQuality = LogFont.lfQuality;
      lf.lfPitchAndFamily = LogFont.lfPitchAndFamily;

      // Text and outline colours are passed separately; a zero result is a failed add.
      int nReturn = m_djStudio.DJ.VideoMixerGraphicItemOutlineTextAdd(nMixerUniqueId, strText, clrFont, clrOutline, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref lf, strFacename, (short)nAlignment, nOutlineWidth);
      if (nReturn == 0)
      {
        m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
      }
      return nReturn;
    }

    /// <summary>
    /// Changes the text with border to be displayed in the display area of the overlay.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier</param>
    /// <param name="nItemUniqueId">The item's numeric identifier.</param>
    /// <param name="strText">The text to be displayed.</param>
    /// <param name="LogFont">Units for font dimensions.</param>
    /// <param name="strFacename">Type of font.</param>
    /// <param name="colorText">Color of the text.</param>
    /// <param name="colorOutline">Color of the outline.</param>
    /// <param name="nAlignment">Relative position of text box with respect to the client area of the display window.</param>
    /// <param name="nOutlineWidth">Width of the outline in pixels.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks>The display area retains the same parameters (position, display order, alpha etc) used
    /// when the text was loaded from the previous text string. To scroll the text you must first set the alignment 
    /// to Fixed and then use <see cref="OSDItemScrollByPixels"/>.</remarks> 
    public enumErrorCodes OSDItemOutlineTextChange(int nMixerUniqueId, int nItemUniqueId, string strText, ADJ_LOGFONT LogFont, string strFacename, System.Drawing.Color colorText, System.Drawing.Color colorOutline, enumTextAlignment nAlignment, short nOutlineWidth)
    {
      int clrFont = m_djStudio.ColorToInt(colorText);
      int clrOutline = m_djStudio.ColorToInt(colorOutline);


      // Same field-by-field LOGFONT copy as in OSDItemTextAdd.
      JalteBex.ADJ_LOGFONT_DLL lf;
      lf = new JalteBex.ADJ_LOGFONT_DLL();
      lf.lfHeight = LogFont.lfHeight;
      lf.lfWidth = LogFont.lfWidth;
      lf.lfEscapement = LogFont.lfEscapement;
      lf.lfOrientation = LogFont.lfOrientation;
      lf.lfWeight = LogFont.lfWeight;
      lf.lfItalic = LogFont.lfItalic;
      lf.lfUnderline = LogFont.lfUnderline;
      lf.lfStrikeOut = LogFont.lfStrikeOut;
      lf.lfCharSet = LogFont.lfCharSet;
      lf.lfOutPrecision = LogFont.lfOutPrecision;
      lf.lfClipPrecision = LogFont.lfClipPrecision;
      lf.lfQuality = LogFont.lfQuality;
      lf.lfPitchAndFamily = LogFont.lfPitchAndFamily;

      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeOutlineText(nMixerUniqueId, nItemUniqueId, strText, clrFont, clrOutline, ref lf, strFacename, (short)nAlignment, nOutlineWidth);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets an item in the display area of the overlay to move automatically.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="nItemUniqueId">Item's numeric identifier.</param>
    /// <param name="nDirection">Direction and way of movement.</param>
    /// <param name="nSpeedInPixPerSec">The speed in pixels per second.</param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    /// <remarks> You can provide effects such as text scrolling or images passing within the
    /// display area.</remarks>
    public enumErrorCodes OSDItemMovementSet(int nMixerUniqueId, int nItemUniqueId, enumOSDAutoMoveDirection nDirection, short nSpeedInPixPerSec)
    {
      // The direction enum is narrowed to short; the speed is in pixels per second.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemMovementSet(nMixerUniqueId, nItemUniqueId, (short)nDirection, nSpeedInPixPerSec);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Takes a snapshot of the overlay's contents.
    /// </summary>
    /// <param name="nMixerUniqueId">The mixer's numeric identifier.</param>
    /// <param name="strPathname">Pathname of the image file to be created.</param>
    /// <param name="nFormat">Image format.</param>
    /// <param name="nFormatParameter">Format parameter that applies to some formats. Parameter zero always indicates default for image format.
    /// <para>OGP_JPG_FORMAT_PARAM = JPEG compression level (here zero is default and -1 is maximum quality).</para>
    /// <para>OGP_TIFF_FORMAT_PARAM = Not used.</para>
    /// <para>OGP_PNG_FORMAT_PARAM = Not used.</para></param>
    /// <returns>An <see cref="AudioDjStudio.enumErrorCodes">error code.</see></returns>
    public enumErrorCodes ScreenshotSaveToFile(int nMixerUniqueId, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
    {
      // Here true is passed to CheckUnicodePathname, unlike the read paths, because this file is
      // the one being created.
      strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
      // The format enum is narrowed to short; nFormatParameter is forwarded as is, with zero
      // meaning the format's default.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerScreenshotTake(nMixerUniqueId, strPathname, (short)nFormat, nFormatParameter);
      return m_djStudio.m_errorLast;
    }
  }
}

/*
 * Builds five Windows Forms image lists of 32-bit images at fixed pixel sizes, fills them once in
 * the constructor, and exposes them through read-only properties. Every entry comes from
 * PopulateItem, which redraws a bitmap resource at its list's ImageSize and stores it under a
 * string key, so each list's size has to be set before the list is filled. Two 48-pixel lists hold
 * device photos: a full set, and a small alternative set that reuses some of its keys. The other
 * three lists hold one set of icon keys at 24, 16 and 32 pixels. Callers pick an image by its key
 * and by the list they look in.
 */
using System.Windows.Forms;
using System.Drawing;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Holds no state beyond the five lists below. Each list is created and filled in the
    /// constructor and never replaced, so every property returns the same list object for the life
    /// of the instance.
    /// </summary>
    class ImageProviders
    {
        /// <summary>
        /// Full set of device photos at 48 by 48 pixels, keyed by device type string, including
        /// several fallback keys for unrecognised types.
        /// </summary>
        ImageList _handsets;
        /// <summary>
        /// Alternative 48 by 48 photos for a few device keys. The size matches the main device
        /// list, so a control can switch between the two lists without changing its layout.
        /// </summary>
        ImageList _specialHandsets;
        /// <summary>
        /// Icon set at 16 by 16 pixels. It has the same keys as the other two icon lists because
        /// AddIconImages fills all three.
        /// </summary>
        ImageList _managericons16;
        /// <summary>
        /// Icon set at 24 by 24 pixels, exposed as ManagerIcons.
        /// </summary>
        ImageList _managericons;
        /// <summary>
        /// Icon set filled with the same keys, but the constructor sets its image size to 32 by 32
        /// pixels, not 64.
        /// </summary>
        ImageList _managericons64;

        #region Constructor
        /// <summary>
        /// Creates and fills all five lists in sequence. Each list gets its ColorDepth and
        /// ImageSize before its Add method runs, because PopulateItem reads ImageSize to size the
        /// bitmap it draws.
        /// </summary>
        public ImageProviders()
        {
            _handsets = new ImageList();
            // 32-bit depth keeps the alpha channel, so transparent areas of the resources stay
            // transparent in the list.
            _handsets.ColorDepth = ColorDepth.Depth32Bit;
            // Every photo added to this list is scaled to exactly this size, whatever the source
            // resource's dimensions are.
            _handsets.ImageSize = new Size(48, 48);
            // Filled only after its ColorDepth and ImageSize are set; PopulateItem depends on
            // ImageSize already holding its final value.
            AddHandSetImages(_handsets);

            // Built the same way as the main device list, with its own much shorter set of
            // entries.
            _specialHandsets = new ImageList();
            _specialHandsets.ColorDepth = ColorDepth.Depth32Bit;
            _specialHandsets.ImageSize = new Size(48, 48);
            AddSpecialHandSetImages(_specialHandsets);

            // The three icon lists below run the same AddIconImages routine, so they differ only
            // in the pixel size each icon is redrawn at.
            _managericons = new ImageList();
            _managericons.ColorDepth = ColorDepth.Depth32Bit;
            _managericons.ImageSize = new Size(24, 24);
            AddIconImages(_managericons);

            // The same icon keys as the 24-pixel list, each redrawn at 16 by 16.
            _managericons16 = new ImageList();
            _managericons16.ColorDepth = ColorDepth.Depth32Bit;
            _managericons16.ImageSize = new Size(16,16);
            AddIconImages(_managericons16);

            // Despite the field name, the icons here are drawn at 32 by 32. Code that needs real
            // 64-pixel icons would get 32-pixel ones from ManagerIcons64.
            _managericons64 = new ImageList();
            _managericons64.ColorDepth = ColorDepth.Depth32Bit;
            _managericons64.ImageSize = new Size(32, 32);
            AddIconImages(_managericons64);
        }

        /// <summary>
        /// Adds one keyed image to a list. It allocates a blank bitmap of the list's current
        /// ImageSize, draws the resource stretched over the whole bitmap, and adds the result under
        /// the given name. The resource itself is not added, only the redrawn copy.
        /// </summary>
        void PopulateItem(ImageList value, string name, Bitmap resource)
        {
            Bitmap bitmap;
            Graphics graphics;

            // The new bitmap is sized from the list, not from the resource. For example, a 100 by
            // 200 resource added to a 48 by 48 list yields a 48 by 48 bitmap.
            bitmap = new Bitmap(value.ImageSize.Width, value.ImageSize.Height);
            graphics = Graphics.FromImage(bitmap);
            // Width and height are both forced to the target size, so the aspect ratio is not
            // preserved. The 100 by 200 example is squeezed vertically to fit 48 by 48, and a
            // square source is simply scaled.
            graphics.DrawImage(resource, 0, 0, value.ImageSize.Width, value.ImageSize.Height);
            // The image is stored with its name as the key, and each call appends at the end. Its
            // integer index is therefore its position in the call sequence of the Add method that
            // filled the list.
            value.Images.Add(name, bitmap);
        }

        /// <summary>
        /// Fills the device photo list with one entry per device key. Many keys share a resource,
        /// and each call still makes its own scaled copy. Entry order sets the integer indices, so
        /// appending new keys at the end leaves existing indices unchanged, while inserting in the
        /// middle shifts every later entry by one.
        /// </summary>
        void AddHandSetImages(ImageList value)
        {
            // The first entry gets index 0 in the device list.
            PopulateItem(value, "IPOfficeAnalogueDevice", Resources.photo_analogue);
            PopulateItem(value, "IPOffice2010", Resources.photo_2010);
            // This key and the next two reuse the same photo resource, so their images look
            // identical but are separate bitmaps in the list.
            PopulateItem(value, "IPOffice2030", Resources.photo_2050);
            PopulateItem(value, "IPOffice2040", Resources.photo_2050);
            PopulateItem(value, "IPOffice2050", Resources.photo_2050);
            // A run of keys sharing one resource. Adding another model that looks like these only
            // needs a new key paired with the existing resource.
            PopulateItem(value, "IPOfficeCT3", Resources.photo_20cc);
            PopulateItem(value, "IPOfficeTT3", Resources.photo_20cc);
            PopulateItem(value, "IPOfficeTT5", Resources.photo_20cc);
            PopulateItem(value, "IPOffice2420", Resources.photo_2420);
            PopulateItem(value, "IPOffice2410", Resources.photo_2410);
            PopulateItem(value, "IPOffice5420", Resources.photo_5420);
            PopulateItem(value, "IPOffice5410", Resources.photo_5410);
            PopulateItem(value, "IPOffice4406D", Resources.photo_4406);
            PopulateItem(value, "IPOffice4412D", Resources.photo_4412);
            PopulateItem(value, "IPOffice4424D", Resources.photo_4424);
            PopulateItem(value, "IPOffice4424LD", Resources.photo_4424);
            PopulateItem(value, "IPOffice4601", Resources.photo_4601);
            PopulateItem(value, "IPOffice4602IP", Resources.photo_4602);
            PopulateItem(value, "IPOffice4606", Resources.photo_4606);
            PopulateItem(value, "IPOffice4610", Resources.photo_4610);
            PopulateItem(value, "IPOffice4612", Resources.photo_4612);
            PopulateItem(value, "IPOffice4620", Resources.photo_4620);
            PopulateItem(value, "IPOffice4624", Resources.photo_4624);
            PopulateItem(value, "IPOffice5610", Resources.photo_5610);
            PopulateItem(value, "IPOffice5620", Resources.photo_5620);
            PopulateItem(value, "IPOffice6408", Resources.photo_6408);
            PopulateItem(value, "IPOffice6416", Resources.photo_6416);
            PopulateItem(value, "IPOffice6424", Resources.photo_6424);
            // Keys with no specific photo are paired with the blank resource, so a key lookup
            // still finds an entry, which draws blank.
            PopulateItem(value, "IPOfficeTransTalk9040", Resources.photo_blank);
            PopulateItem(value, "IPOfficeSMBSBLF", Resources.photo_blank);
            PopulateItem(value, "IPOffice2402", Resources.photo_2402);
            PopulateItem(value, "IPOffice5601", Resources.photo_5601);
            PopulateItem(value, "IPOffice5602", Resources.photo_5602);
            PopulateItem(value, "IPOfficeSoftPhone", Resources.photo_softphonedevice);
            PopulateItem(value, "IPOffice4621", Resources.photo_4621);
            PopulateItem(value, "IPOffice5621", Resources.photo_5621);
            PopulateItem(value, "IPOfficeTenovisStim", Resources.photo_t3_classic);
            PopulateItem(value, "IPOfficeNullPhone", Resources.photo_blank);
            PopulateItem(value, "IPOffice4625", Resources.photo_4625);
            PopulateItem(value, "galdevia3616", Resources.photo_blank);
            PopulateItem(value, "galdevia3626", Resources.photo_blank);
            PopulateItem(value, "galdevia3810", Resources.photo_3810);
            PopulateItem(value, "tenovisT3", Resources.photo_t3_classic);
            PopulateItem(value, "tenovisT3Compact", Resources.photo_t3_compact_black);
            PopulateItem(value, "tenovisT3Classic", Resources.photo_t3_classic_black);
            PopulateItem(value, "tenovisT3Comfort", Resources.photo_t3_comfort_black);
            // This group of unknown-prefixed keys gives a fallback image for each broad device
            // category; some map to a representative model photo, others to the blank one.
            PopulateItem(value, "unknownType", Resources.photo_blank);
            // The unknown digital category reuses a specific model's photo, the same resource the
            // IPOffice2410 key uses above.
            PopulateItem(value, "unknownDigital", Resources.photo_2410);
            PopulateItem(value, "unknownVoip", Resources.photo_blank);
            PopulateItem(value, "unknownAdmm", Resources.photo_3701);
            // The unknown SIP category uses a generic SIP phone photo, which is also used later by
            // a soft phone key.
            PopulateItem(value, "unknownSip", Resources.photo_sip_phone);
            PopulateItem(value, "unknownDevice", Resources.photo_blank);
            PopulateItem(value, "IPOffice5402", Resources.photo_2402);
            PopulateItem(value, "galdevia9620", Resources.photo_9620);
            PopulateItem(value, "galdevia9630", Resources.photo_9630);
            // The IP variants of these four keys draw the same resources as the four non-IP keys
            // above, so both forms of a type show the same picture.
            PopulateItem(value, "tenovisT3IP", Resources.photo_t3_classic);
            PopulateItem(value, "tenovisT3CompactIP", Resources.photo_t3_compact_black);
            PopulateItem(value, "tenovisT3ClassicIP", Resources.photo_t3_classic_black);
            PopulateItem(value, "tenovisT3ComfortIP", Resources.photo_t3_comfort_black);
            PopulateItem(value, "teleCommuter", Resources.photo_blank);
            PopulateItem(value, "galdevia9610", Resources.photo_blank);
            PopulateItem(value, "galdevia9640", Resources.photo_9630);
            PopulateItem(value, "galdevia9650", Resources.photo_9650);
            PopulateItem(value, "galdevia1603", Resources.photo_1603);
            PopulateItem(value, "galdevia1608", Resources.photo_1608);
            PopulateItem(value, "galdevia1616", Resources.photo_1616);
            PopulateItem(value, "galdevia1703", Resources.photo_1603);
            PopulateItem(value, "galdevia1708", Resources.photo_1608);
            PopulateItem(value, "galdevia1716", Resources.photo_1616);
            PopulateItem(value, "nokiaS60", Resources.photo_nokia);
            PopulateItem(value, "soundpoint320", Resources.photo_soundpoint320);
            PopulateItem(value, "soundpoint601", Resources.photo_soundpoint601);
            PopulateItem(value, "galdeviaA10ATA", Resources.photo_A10);
            PopulateItem(value, "pattonMATA", Resources.photo_patton);
            PopulateItem(value, "innovaphoneIP22", Resources.photo_ip22);
            PopulateItem(value, "innovaphoneIP24", Resources.photo_ip24);
            PopulateItem(value, "grandstreamGXP2000", Resources.photo_GXP2000);
            PopulateItem(value, "grandstreamGXP2020", Resources.photo_GXP2020);
            PopulateItem(value, "counterpathEyeBeam", Resources.photo_EyeBeam);
            PopulateItem(value, "galdevia1403", Resources.photo_1603);
            PopulateItem(value, "galdevia1408", Resources.photo_1608);
            PopulateItem(value, "galdevia1416", Resources.photo_1616);
            PopulateItem(value, "galdevia1450", Resources.photo_blank);
            PopulateItem(value, "innovaphoneIP28", Resources.photo_ip28);
            // The one entry here that draws an icon resource instead of a device photo; it is
            // still scaled to 48 by 48 like every other entry.
            PopulateItem(value, "PhoneManagerIP", Resources.phone_manager_icon);
            PopulateItem(value, "galdevia1503", Resources.photo_1603);
            PopulateItem(value, "galdevia1508", Resources.photo_1608);
            PopulateItem(value, "galdevia1516", Resources.photo_1616);
            PopulateItem(value, "galdevia1550", Resources.photo_blank);
            PopulateItem(value, "galdevia1603L", Resources.photo_1603);
            PopulateItem(value, "galdevia1608L", Resources.photo_1608);
            PopulateItem(value, "galdevia1616L", Resources.photo_1616);
            PopulateItem(value, "SIPSoftPhone", Resources.photo_blank);

            // Must match handset IDs!
            PopulateItem(value, "partnerETR34D", Resources.partnerETR34D1);
            // These partner keys pair with similarly named resources ending in 1, except the plain
            // analogue key, which reuses the general analogue photo.
            PopulateItem(value, "partnerETR18D", Resources.partnerETR18D1);
            PopulateItem(value, "partnerETR6D", Resources.partnerETR6D1);
            PopulateItem(value, "partnerETR34", Resources.partnerETR341);
            PopulateItem(value, "partnerETR18", Resources.partnerETR181);
            PopulateItem(value, "partnerETR6", Resources.partnerETR61);
            PopulateItem(value, "partnerETRPots", Resources.photo_analogue);
            // Each SIP variant here repeats the resource of the matching non-SIP key above, so the
            // SIP and non-SIP forms display the same photo.
            PopulateItem(value, "Galdevia9620Sip", Resources.photo_9620);
            PopulateItem(value, "Galdevia9630Sip", Resources.photo_9630);
            PopulateItem(value, "Galdevia9640Sip", Resources.photo_9630);
            PopulateItem(value, "Galdevia9650Sip", Resources.photo_9650);
            PopulateItem(value, "Galdevia96xxSip", Resources.photo_9650);
            PopulateItem(value, "Galdevia1603Sip", Resources.photo_1603);
            // The 9404 and 9504 keys share one resource, and the 9408, 9508 and 9608 keys share
            // another.
            PopulateItem(value, "Galdevia9404", Resources.photo_9404);
            PopulateItem(value, "Galdevia9408", Resources.photo_9608);
            PopulateItem(value, "Galdevia9504", Resources.photo_9404);
            PopulateItem(value, "Galdevia9508", Resources.photo_9608);
            PopulateItem(value, "Galdevia9608", Resources.photo_9608);
            PopulateItem(value, "Galdevia9611", Resources.photo_9611);
            PopulateItem(value, "Galdevia9621", Resources.photo_9621);
            PopulateItem(value, "Galdevia9641", Resources.photo_9641);
            PopulateItem(value, "ADMM3720", Resources.photo_3720);
            PopulateItem(value, "ADMM3725", Resources.photo_3725);
            PopulateItem(value, "Galdevia1010Sip", Resources.photo_blank);
            PopulateItem(value, "Galdevia1040Sip", Resources.photo_blank);
            PopulateItem(value, "Galdevia1120ESip", Resources.photo_1120e);
            PopulateItem(value, "Galdevia1140ESip", Resources.photo_1140e);
            PopulateItem(value, "Galdevia1220Sip", Resources.photo_1220);
            PopulateItem(value, "Galdevia1230Sip", Resources.photo_1230);
            PopulateItem(value, "Galdevia1692Sip", Resources.photo_1692);
            PopulateItem(value, "PolycomVVX", Resources.photo_polycom_vvx1500_main);

            PopulateItem(value, "GXV3140", Resources.photo_GXV3140_2);
            PopulateItem(value, "ADMM3740", Resources.photo_3740);
            PopulateItem(value, "ADMM3749", Resources.photo_3749);

            // Everything from here down to the group's end comment belongs to one device family.
            // Its first, generic key falls back to the blank photo, and each model key has its own
            // resource.
            PopulateItem(value, "nortel", Resources.photo_blank);                               // - Nortel
            PopulateItem(value, "nortelT7316E", Resources.nortelT7316E1);
            PopulateItem(value, "nortelM7310", Resources.nortelM73101);
            PopulateItem(value, "nortelM7310BLF", Resources.nortelM7310BLF1);
            PopulateItem(value, "nortelT7316", Resources.nortelT73161);
            PopulateItem(value, "nortelM7324", Resources.nortelM73241);
            PopulateItem(value, "nortelDoorphone", Resources.nortelDoorphone1);
            PopulateItem(value, "nortelT7208", Resources.nortelT72081);
            PopulateItem(value, "nortelM7208", Resources.nortelM72081);
            PopulateItem(value, "nortelT7100", Resources.nortelT71001);
            PopulateItem(value, "nortelM7100", Resources.nortelM71001);
            PopulateItem(value, "nortelT7000", Resources.nortelT70001);
            PopulateItem(value, "nortelDect", Resources.nortelDECT1);
            PopulateItem(value, "nortelT7406E", Resources.nortelT7406E1);
            PopulateItem(value, "nortelT7406", Resources.nortelT74061);
            PopulateItem(value, "nortelM7310N", Resources.nortelM7310N1);
            PopulateItem(value, "nortelACU", Resources.nortelACU1);
            PopulateItem(value, "nortelM7100N", Resources.nortelM7100N1);
            PopulateItem(value, "nortelM7324N", Resources.nortelM7324N1);
            PopulateItem(value, "nortelM7208N", Resources.nortelM7208N1);                        // - Nortel End

            // From here on, new keys are appended in the order they were defined. Keys without a
            // photo still get the blank resource so that every defined key resolves.
            PopulateItem(value, "GaldeviaB179Sip", Resources.photo_blank);                         // - Galdevia video phone
            PopulateItem(value, "nortelATA", Resources.photo_blank);                            // - Nortel ATA
            PopulateItem(value, "GaldeviaA175Sip", Resources.photo_blank);                         // - Galdevia video phone
            PopulateItem(value, "GaldeviaOneX", Resources.photo_blank);                            // - OneX phone
            PopulateItem(value, "GaldeviaFlare", Resources.photo_blank);                           // - Flare codec
            PopulateItem(value, "GaldeviaD160", Resources.photo_D160);                             // - Vantage Phone
            // Six consecutive keys share one resource, so models in this series cannot be told
            // apart by image.
            PopulateItem(value, "RadvisionXT1000", Resources.photo_rv_xt);                      // - Radvision XT codec
            PopulateItem(value, "RadvisionXT1200", Resources.photo_rv_xt);                      // - Radvision XT codec
            PopulateItem(value, "RadvisionXT4000", Resources.photo_rv_xt);                      // - Radvision XT codec
            PopulateItem(value, "RadvisionXT4200", Resources.photo_rv_xt);                      // - Radvision XT codec
            PopulateItem(value, "RadvisionXT5000", Resources.photo_rv_xt);                      // - Radvision XT codec
            PopulateItem(value, "RadvisionXTPiccolo", Resources.photo_rv_xt);                   // - Radvision XT codec
            PopulateItem(value, "RadvisionScopiaMCU", Resources.photo_rv_scopia_elite);         // - Radvision scopia
            PopulateItem(value, "RadvisionScopiaVC240", Resources.photo_rv_executive_240);      // - Radvision scopia
            PopulateItem(value, "GaldeviaOneXMobile", Resources.photo_blank);                      // - OneX Mobile
            PopulateItem(value, "GaldeviaACCS", Resources.photo_blank);                            // - OneX ACCS
            PopulateItem(value, "GaldeviaCIE", Resources.photo_blank);                             // - OneX CIE
            PopulateItem(value, "GaldeviaE129", Resources.photo_E129);                             // - Galdevia E129 SIP
            PopulateItem(value, "GaldeviaOneXMSI", Resources.photo_OneXMSI);                       // - OneX MSI
            PopulateItem(value, "GaldeviaE159", Resources.photo_E159);                             // - GaldeviaE159
            PopulateItem(value, "GaldeviaE169", Resources.photo_E169);                             // - GaldeviaE169
            PopulateItem(value, "RadvisionXT240", Resources.photo_XTE240);                      // - RadvisionXT240
            PopulateItem(value, "GaldeviaWebRTC", Resources.photo_blank);                          // - GaldeviaWebRTC
            PopulateItem(value, "SipMacSoftPhone", Resources.photo_sip_phone);                  // - SipMacSoftPhone
            PopulateItem(value, "ADMM3745", Resources.photo_3740);                              // - ADMM3745 DECT
            PopulateItem(value, "SIPREC", Resources.photo_blank );                              // - SIPREC 

            // The block below keeps extending the list. Stimulus and non-stimulus variants of a
            // model share one resource.
            PopulateItem(value, "AVAYAH175SIP", Resources.photo_H175Sip);                      
            PopulateItem(value, "AVAYAJ129", Resources.photo_J129);                            
            PopulateItem(value, "ADMM3730", Resources.photo_3730);
            PopulateItem(value, "ADMM3735", Resources.photo_3735);
            PopulateItem(value, "XT4300", Resources.photo_rv_xt);
            PopulateItem(value, "XT7100", Resources.photo_rv_xt);
            // Each model appears twice, once plain and once with a Stimulus suffix, and both point
            // at the same photo.
            PopulateItem(value, "GaldeviaJ139Sip", Resources.photo_J139);
            PopulateItem(value, "GaldeviaJ139SipStimulus", Resources.photo_J139);
            PopulateItem(value, "GaldeviaJ179Sip", Resources.photo_J179);
            PopulateItem(value, "GaldeviaJ179SipStimulus", Resources.photo_J179);
            PopulateItem(value, "GaldeviaJ169Sip", Resources.photo_J169);
            PopulateItem(value, "GaldeviaJ169SipStimulus", Resources.photo_J169);
            PopulateItem(value, "GaldeviaEquinoxSoftPhone", Resources.photo_blank);
            PopulateItem(value, "GaldeviaEquinoxMobile", Resources.photo_blank);
            PopulateItem(value, "GaldeviaVantageK165", Resources.photo_K165);
            PopulateItem(value, "GaldeviaVantageK175", Resources.photo_K175);
            PopulateItem(value, "GaldeviaVantageK155", Resources.photo_K155);
            PopulateItem(value, "RvCU360", Resources.photo_CU360);
            PopulateItem(value, "GaldeviaH229", Resources.photo_H229);
            PopulateItem(value, "GaldeviaH239", Resources.photo_H239);
            PopulateItem(value, "GaldeviaH249", Resources.photo_H249);
            PopulateItem(value, "GaldeviaJ159Sip", Resources.photo_J159);
            PopulateItem(value, "GaldeviaJ159SipStimulus", Resources.photo_J159);
            PopulateItem(value, "GaldeviaJ189Sip", Resources.photo_J189);
            PopulateItem(value, "GaldeviaJ189SipStimulus", Resources.photo_J189);
            PopulateItem(value, "GaldeviaCSDKSoftPhone", Resources.photo_blank);
            PopulateItem(value, "GaldeviaCSDKMobile", Resources.photo_blank);
            PopulateItem(value, "CtiWebRTC", Resources.photo_blank);
            PopulateItem(value, "GaldeviaB169Sip", Resources.photo_B169Sip);
            PopulateItem(value, "GaldeviaB199Sip", Resources.photo_B199Sip);
            PopulateItem(value, "GaldeviaD240", Resources.photo_D240);
            PopulateItem(value, "GaldeviaD260", Resources.photo_D260);
            PopulateItem(value, "GaldeviaUCServer", Resources.photo_blank);
            PopulateItem(value, "MSTeams", Resources.photo_teams);
            PopulateItem(value, "ADMM3755", Resources.photo_3755);
            PopulateItem(value, "ADMM3759", Resources.photo_3759);
            // The generic SIP DECT fallback reuses a specific model's photo resource instead of
            // the blank one.
            PopulateItem(value, "unknownSIPDECT", Resources.photo_D160);

            //Placeholder for max id - unknown
            PopulateItem(value, "phoneTypeIdMax", Resources.photo_blank);
            // Added after the max-id placeholder, so its index is one past it and it is the last
            // entry in the list.
            PopulateItem(value, "unknownPhone", Resources.photo_blank);
        }

        /// <summary>
        /// galdevia1603 and galdevia1616 are also keys in the handset list. Looking the same key up
        /// in this list gives the no-licence photo instead, so a caller switches images by
        /// switching lists, not keys.
        /// </summary>
        void AddSpecialHandSetImages(ImageList value)
        {
            // Only these three keys exist in this list. Looking up any other key here finds
            // nothing, so callers need to fall back to the main device list for every other type.
            PopulateItem(value, "galdevia1603", Resources.photo_1603_no_licence);
            PopulateItem(value, "galdevia1606", Resources.photo_1608_no_licence);
            PopulateItem(value, "galdevia1616", Resources.photo_1616_no_licence);
        }
        /// <summary>
        /// Fills an icon list with configuration-object icons. The same routine runs for the 24, 16
        /// and 32 pixel lists, so every icon key exists in all three with the same index, and a
        /// control can switch icon size by switching lists.
        /// </summary>
        void AddIconImages(ImageList value)
        {
            // The first icon gets index 0 in each of the three icon lists.
            PopulateItem(value, "IPOfficeSystem", Resources.photo_system);
            PopulateItem(value, "IPOfficeLine", Resources.photo_line);
            PopulateItem(value, "IPOfficeUnit", Resources.photo_control_unit);
            PopulateItem(value, "IPOfficeExtension", Resources.photo_extension);
            PopulateItem(value, "IPOfficeUser", Resources.photo_user);
            PopulateItem(value, "IPOfficeHuntGroup", Resources.photo_group);
            PopulateItem(value, "IPOfficeShortCode", Resources.photo_short_code_v2);
            PopulateItem(value, "IPOfficeServices", Resources.photo_service);
            PopulateItem(value, "IPOfficeRAS", Resources.photo_ras);
            PopulateItem(value, "IPOfficeIncomingCallRoute", Resources.photo_incoming_call_route);
            PopulateItem(value, "IPOfficeWanPort", Resources.photo_wan_port);
            PopulateItem(value, "IPOfficeDirectory", Resources.photo_directory);
            PopulateItem(value, "IPOfficeTimeProfile", Resources.photo_time_profile);
            PopulateItem(value, "IPOfficeFirewall", Resources.photo_firewall_profile);
            PopulateItem(value, "IPOfficeIPRoute", Resources.photo_ip_route);
            // Shares a resource with the short code key above, so both keys show the same icon.
            PopulateItem(value, "IPOfficeSD", Resources.photo_short_code_v2);
            PopulateItem(value, "IPOfficeNightService", Resources.photo_group_night_service);
            PopulateItem(value, "IPOfficeVPN", Resources.photo_line_ip);
            // Several extension-like keys here and below reuse the plain extension icon, giving
            // them identical pictures.
            PopulateItem(value, "IPOfficeCallDisplay", Resources.photo_extension);
            PopulateItem(value, "IPOfficePaging", Resources.photo_extension_paging_speaker);
            PopulateItem(value, "IPOfficeHotDesk", Resources.photo_user_hot_desk);
            PopulateItem(value, "IPOfficeQueueing", Resources.photo_group_queueing);
            PopulateItem(value, "IPOfficeOutOfService", Resources.photo_group_out_of_service);
            PopulateItem(value, "IPOfficeNetSymbol", Resources.photo_user_ras);
            PopulateItem(value, "IPOfficeRASTA", Resources.photo_user_ras);
            PopulateItem(value, "IPOfficeBootP", Resources.photo_bootp);
            PopulateItem(value, "IPOfficeLeastCostRouting", Resources.photo_least_cost_route);
            PopulateItem(value, "IPOfficeOperator", Resources.photo_operator);
            PopulateItem(value, "IPOfficeAccountCode", Resources.photo_account_code);
            PopulateItem(value, "IPOfficeVPNExtension", Resources.photo_extension);
            PopulateItem(value, "IPOfficeLineExtension", Resources.photo_extension);
            PopulateItem(value, "IPOfficeServiceNetSymbol", Resources.photo_service);
            PopulateItem(value, "IPOfficeLicence", Resources.photo_license);
            PopulateItem(value, "IPOfficeE911System", Resources.photo_e911);
            // The disabled variant is a separate resource, so code can show a different state by
            // switching the key it looks up.
            PopulateItem(value, "IPOfficeE911SystemDisabled", Resources.photo_e911_off);
            PopulateItem(value, "IPOfficeE911Zone", Resources.photo_e911);
            PopulateItem(value, "IPOfficeHeadset", Resources.photo_headset);
            PopulateItem(value, "IPOfficeAnalogueLine", Resources.photo_line);
            PopulateItem(value, "IPOfficeWireless", Resources.photo_wireless);

            // This run of keys has no dedicated icon and draws the blank resource, so a lookup
            // succeeds but shows nothing distinctive.
            PopulateItem(value, "IPOfficeCampus", Resources.photo_blank);
            PopulateItem(value, "IPOfficeCallPoint", Resources.photo_blank);
            PopulateItem(value, "IPOfficeAdjacent", Resources.photo_blank);
            PopulateItem(value, "IPOfficePatch", Resources.photo_blank);
            PopulateItem(value, "IPOfficeGateway", Resources.photo_blank);
            PopulateItem(value, "IPOfficeSIPExtension", Resources.photo_extension);
            PopulateItem(value, "IPOfficeIPZone", Resources.photo_blank);
            PopulateItem(value, "IPOfficeUserRestricitons", Resources.photo_user_rights_v2);
            PopulateItem(value, "IPOfficeVLAN", Resources.photo_vlan);
            PopulateItem(value, "IPOfficeTunnel", Resources.photo_tunnel);
            PopulateItem(value, "IPOfficeIVRPort", Resources.photo_extension_ivr);
            PopulateItem(value, "IPOfficeIPSec", Resources.photo_ipsec);
            PopulateItem(value, "IPOfficeAutoAttendant", Resources.photo_attendant);
            PopulateItem(value, "IPOfficeL2TPTunnel", Resources.photo_tunnel);
            PopulateItem(value, "IPOfficeDongle", Resources.photo_blank);
            // The key and resource are the same as an earlier entry in this method, so the list
            // holds two identical images and a lookup by this key shows the same picture either
            // way.
            PopulateItem(value, "IPOfficeWireless", Resources.photo_wireless );
            PopulateItem(value, "IPOfficeADMMLine", Resources.photo_line_ip_dect );
            PopulateItem(value, "IPOfficeADMMExtension", Resources.photo_extension_ip_dect );
            PopulateItem(value, "IPOfficeWirelessNotActive", Resources.photo_wireless_notactive );
            PopulateItem(value, "IPOfficeLineDigital", Resources.photo_line_digital );
            PopulateItem(value, "IPOfficeQuietHeadset", Resources.photo_extension_quiet_headset );
            PopulateItem(value, "IPOfficeExtnMohSource", Resources.photo_ext_moh_source );
            PopulateItem(value, "IPOfficeLocation", Resources.photo_location );
            PopulateItem(value, "IPOfficeCentralized", Resources.photo_user_centralized);
            // The last icon entry, which reuses the auto attendant resource, so conference and
            // attendant objects show the same icon.
            PopulateItem(value, "IPOfficeConference", Resources.photo_attendant);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Returns the 24 by 24 icon list itself, not a copy, so anything a caller adds to or
        /// removes from it is seen by every other user of the same instance.
        /// </summary>
        public ImageList ManagerIcons
        {
            get { return _managericons; }
        }
        /// <summary>
        /// Returns the 16 by 16 icon list. Its keys and indices match the other icon lists because
        /// one routine filled all three.
        /// </summary>
        public ImageList ManagerIcons16
        {
            get { return _managericons16; }
        }
        /// <summary>
        /// Returns the list whose images were drawn at 32 by 32, although the name says 64.
        /// </summary>
        public ImageList ManagerIcons64
        {
            get { return _managericons64; }
        }
        /// <summary>
        /// Returns the full 48 by 48 device photo list, including the fallback keys for
        /// unrecognised types.
        /// </summary>
        public ImageList DeviceIcons
        {
            get { return _handsets; }
        }
        /// <summary>
        /// Returns the short 48 by 48 alternative photo list. It holds only three keys, so callers
        /// are expected to consult it only for those and use the main device list otherwise.
        /// </summary>
        public ImageList SpecialDeviceIcons
        {
            get { return _specialHandsets; }
        }
        #endregion
    }
}

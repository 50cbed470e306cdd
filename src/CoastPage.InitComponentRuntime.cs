/*
 * Wires a Xamarin.Forms page's XAML controls to fields of the page class, and defines the type
 * that Newtonsoft.Json fills from a price table keyed by short service codes.
 * __InitComponentRuntime first loads the page's XAML. It then looks up each named element in the
 * resulting name scope and casts it to its control type, so a picker, a button, a table and one
 * label per country can be used from code. Item is a flat set of string properties, each tied by a
 * JsonProperty attribute to a two-letter key; deserializing one JSON object into it copies each
 * recognised key's value into the matching property. No field assigned here can be read before
 * this method has run, because each one stays unset until its lookup executes.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Does all the wiring in one pass and returns nothing. Each assignment depends on the
        /// lookup string matching an x:Name in the page's XAML exactly, including case: "Palestine"
        /// and "Australia" begin with a capital letter while "ukr" and "rus" do not. A mismatch is
        /// not caught here; it only shows up later as a null field.
        /// </summary>
        private void __InitComponentRuntime()
        {
            // LoadFromXaml builds the element tree described by the XAML for the given type onto
            // this instance and registers every x:Name in the page's name scope. The FindByName
            // calls below can only find names after this has run, so it has to come first.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(CoastPage));
            // FindByName returns object, hence the explicit cast. A name that is absent from the
            // scope gives null, and the field stays null. An element of a different type makes the
            // cast throw InvalidCastException, and every assignment after it is skipped.
            // CoastTitle is cast to ContentPage, not to a view type, so it must name a page
            // element in the XAML.
            CoastTitle = (global::Xamarin.Forms.ContentPage)this.FindByName("CoastTitle");
            Grid1 = (global::Xamarin.Forms.Grid)this.FindByName("Grid1");
            // comboServiceGet is a Picker and BtnGetPrice a Button; these are the only interactive
            // controls fetched here. Grid1 and table1 only hold layout, and the labels below only
            // show values.
            comboServiceGet = (global::Xamarin.Forms.Picker)this.FindByName("comboServiceGet");
            BtnGetPrice = (global::Xamarin.Forms.Button)this.FindByName("BtnGetPrice");
            // table1 and selection1 are fetched separately even though the section sits inside the
            // table. The name scope is flat, so any named descendant can be reached from the page
            // by its name alone, however deeply it is nested.
            table1 = (global::Xamarin.Forms.TableView)this.FindByName("table1");
            selection1 = (global::Xamarin.Forms.TableSection)this.FindByName("selection1");
            // From here to the end every element is cast to Label, one field per label. The
            // assignments do not depend on each other. Their order matters only because a failing
            // cast stops every assignment after it.
            ukr = (global::Xamarin.Forms.Label)this.FindByName("ukr");
            rus = (global::Xamarin.Forms.Label)this.FindByName("rus");
            kaz = (global::Xamarin.Forms.Label)this.FindByName("kaz");
            china = (global::Xamarin.Forms.Label)this.FindByName("china");
            manyama = (global::Xamarin.Forms.Label)this.FindByName("manyama");
            indonezia = (global::Xamarin.Forms.Label)this.FindByName("indonezia");
            kenia = (global::Xamarin.Forms.Label)this.FindByName("kenia");
            vietnam = (global::Xamarin.Forms.Label)this.FindByName("vietnam");
            kirgiz = (global::Xamarin.Forms.Label)this.FindByName("kirgiz");
            usa = (global::Xamarin.Forms.Label)this.FindByName("usa");
            poland = (global::Xamarin.Forms.Label)this.FindByName("poland");
            england = (global::Xamarin.Forms.Label)this.FindByName("england");
            nigeria = (global::Xamarin.Forms.Label)this.FindByName("nigeria");
            makao = (global::Xamarin.Forms.Label)this.FindByName("makao");
            egypt = (global::Xamarin.Forms.Label)this.FindByName("egypt");
            irland = (global::Xamarin.Forms.Label)this.FindByName("irland");
            laos = (global::Xamarin.Forms.Label)this.FindByName("laos");
            gaiti = (global::Xamarin.Forms.Label)this.FindByName("gaiti");
            kotdi = (global::Xamarin.Forms.Label)this.FindByName("kotdi");
            gambia = (global::Xamarin.Forms.Label)this.FindByName("gambia");
            serbia = (global::Xamarin.Forms.Label)this.FindByName("serbia");
            yemen = (global::Xamarin.Forms.Label)this.FindByName("yemen");
            southafr = (global::Xamarin.Forms.Label)this.FindByName("southafr");
            rumin = (global::Xamarin.Forms.Label)this.FindByName("rumin");
            estonia = (global::Xamarin.Forms.Label)this.FindByName("estonia");
            greece = (global::Xamarin.Forms.Label)this.FindByName("greece");
            azerb = (global::Xamarin.Forms.Label)this.FindByName("azerb");
            canada = (global::Xamarin.Forms.Label)this.FindByName("canada");
            gana = (global::Xamarin.Forms.Label)this.FindByName("gana");
            uzbek = (global::Xamarin.Forms.Label)this.FindByName("uzbek");
            chad = (global::Xamarin.Forms.Label)this.FindByName("chad");
            germany = (global::Xamarin.Forms.Label)this.FindByName("germany");
            litva = (global::Xamarin.Forms.Label)this.FindByName("litva");
            horvatia = (global::Xamarin.Forms.Label)this.FindByName("horvatia");
            shvetsia = (global::Xamarin.Forms.Label)this.FindByName("shvetsia");
            irak = (global::Xamarin.Forms.Label)this.FindByName("irak");
            neederl = (global::Xamarin.Forms.Label)this.FindByName("neederl");
            latvia = (global::Xamarin.Forms.Label)this.FindByName("latvia");
            avstria = (global::Xamarin.Forms.Label)this.FindByName("avstria");
            belarus = (global::Xamarin.Forms.Label)this.FindByName("belarus");
            spain = (global::Xamarin.Forms.Label)this.FindByName("spain");
            slovenia = (global::Xamarin.Forms.Label)this.FindByName("slovenia");
            chehia = (global::Xamarin.Forms.Label)this.FindByName("chehia");
            newzeel = (global::Xamarin.Forms.Label)this.FindByName("newzeel");
            gvinea = (global::Xamarin.Forms.Label)this.FindByName("gvinea");
            mali = (global::Xamarin.Forms.Label)this.FindByName("mali");
            brazil = (global::Xamarin.Forms.Label)this.FindByName("brazil");
            uaganda = (global::Xamarin.Forms.Label)this.FindByName("uaganda");
            kipr = (global::Xamarin.Forms.Label)this.FindByName("kipr");
            france = (global::Xamarin.Forms.Label)this.FindByName("france");
            sierra = (global::Xamarin.Forms.Label)this.FindByName("sierra");
            dominic = (global::Xamarin.Forms.Label)this.FindByName("dominic");
            burkinfaco = (global::Xamarin.Forms.Label)this.FindByName("burkinfaco");
            liberia = (global::Xamarin.Forms.Label)this.FindByName("liberia");
            moldova = (global::Xamarin.Forms.Label)this.FindByName("moldova");
            taiwan = (global::Xamarin.Forms.Label)this.FindByName("taiwan");
            marokko = (global::Xamarin.Forms.Label)this.FindByName("marokko");
            USAvirt = (global::Xamarin.Forms.Label)this.FindByName("USAvirt");
            malazia = (global::Xamarin.Forms.Label)this.FindByName("malazia");
            philipp = (global::Xamarin.Forms.Label)this.FindByName("philipp");
            // Names from Palestine onward are capitalised while most earlier ones are lower-case.
            // Each lookup string must keep exactly the case used in the XAML, whatever convention
            // the field names follow.
            Palestine = (global::Xamarin.Forms.Label)this.FindByName("Palestine");
            Australia = (global::Xamarin.Forms.Label)this.FindByName("Australia");
            Turkmenistan = (global::Xamarin.Forms.Label)this.FindByName("Turkmenistan");
            Maldives = (global::Xamarin.Forms.Label)this.FindByName("Maldives");
            Butane = (global::Xamarin.Forms.Label)this.FindByName("Butane");
            Lebanon = (global::Xamarin.Forms.Label)this.FindByName("Lebanon");
            Congo = (global::Xamarin.Forms.Label)this.FindByName("Congo");
            Suriname = (global::Xamarin.Forms.Label)this.FindByName("Suriname");
            Dominica = (global::Xamarin.Forms.Label)this.FindByName("Dominica");
            Botswana = (global::Xamarin.Forms.Label)this.FindByName("Botswana");
            Brunei = (global::Xamarin.Forms.Label)this.FindByName("Brunei");
            Portugal = (global::Xamarin.Forms.Label)this.FindByName("Portugal");
            Ecuador = (global::Xamarin.Forms.Label)this.FindByName("Ecuador");
            Jamaica = (global::Xamarin.Forms.Label)this.FindByName("Jamaica");
            Libya = (global::Xamarin.Forms.Label)this.FindByName("Libya");
            Salvador = (global::Xamarin.Forms.Label)this.FindByName("Salvador");
            Zimbabwe = (global::Xamarin.Forms.Label)this.FindByName("Zimbabwe");
            Bolivia = (global::Xamarin.Forms.Label)this.FindByName("Bolivia");
            Nicaragua = (global::Xamarin.Forms.Label)this.FindByName("Nicaragua");
            Tunisia = (global::Xamarin.Forms.Label)this.FindByName("Tunisia");
            Honduras = (global::Xamarin.Forms.Label)this.FindByName("Honduras");
            Paraguay = (global::Xamarin.Forms.Label)this.FindByName("Paraguay");
            Nepal = (global::Xamarin.Forms.Label)this.FindByName("Nepal");
            PapuaNewGuinea = (global::Xamarin.Forms.Label)this.FindByName("PapuaNewGuinea");
            Mongolia = (global::Xamarin.Forms.Label)this.FindByName("Mongolia");
            Venezuela = (global::Xamarin.Forms.Label)this.FindByName("Venezuela");
            Pakistan = (global::Xamarin.Forms.Label)this.FindByName("Pakistan");
            Bangladesh = (global::Xamarin.Forms.Label)this.FindByName("Bangladesh");
            Algeria = (global::Xamarin.Forms.Label)this.FindByName("Algeria");
            Iran = (global::Xamarin.Forms.Label)this.FindByName("Iran");
            SaudArabia = (global::Xamarin.Forms.Label)this.FindByName("SaudArabia");
            Argentina = (global::Xamarin.Forms.Label)this.FindByName("Argentina");
            Colombia = (global::Xamarin.Forms.Label)this.FindByName("Colombia");
            Cambodia = (global::Xamarin.Forms.Label)this.FindByName("Cambodia");
            India = (global::Xamarin.Forms.Label)this.FindByName("India");
            DemKongo = (global::Xamarin.Forms.Label)this.FindByName("DemKongo");
            HongKong = (global::Xamarin.Forms.Label)this.FindByName("HongKong");
            // Israel is the last lookup. A label added to the XAML gets no field here unless it
            // gets its own field and its own line like these; it still renders, but code has no
            // reference through which to set its text.
            Israel = (global::Xamarin.Forms.Label)this.FindByName("Israel");
        }

        public partial class Item
        {
            /// <summary>
            /// Item is nested inside CoastPage, so outside the page it is named CoastPage.Item.
            /// Each property is bound by the key in its attribute, not by its C# name. A JSON
            /// object such as {"ot":"4","tg":"12.5"} sets Ot_0 to "4" and Telegram to "12.5" and
            /// leaves every other property null.
            /// </summary>
            [JsonProperty("ot")]
            public string Ot_0 { get; set; }

            /// <summary>
            /// Key and property name need not look alike: tx fills Bolt. Changing the attribute
            /// string changes which JSON key is read. Renaming the property only changes how C#
            /// code reaches the value and has no effect on deserialization.
            /// </summary>
            [JsonProperty("tx")]
            public string Bolt { get; set; }

            [JsonProperty("ub")]
            public string Uber { get; set; }

            /// <summary>
            /// Every value is typed string, so a price stays text after deserialization. Any
            /// arithmetic or sorting by price needs a parse first. A missing key shows up as null,
            /// not as zero, so a parse has to handle null too.
            /// </summary>
            [JsonProperty("tg")]
            public string Telegram { get; set; }

            [JsonProperty("go")]
            public string Google { get; set; }

            [JsonProperty("ya")]
            public string Yandex { get; set; }

            [JsonProperty("wa")]
            public string Whatsapp { get; set; }

            [JsonProperty("vi")]
            public string Viber { get; set; }

            [JsonProperty("vk")]
            public string Vkontakte { get; set; }

            [JsonProperty("ok")]
            public string Ok_ru { get; set; }

            [JsonProperty("fb")]
            public string facebook { get; set; }

            [JsonProperty("tw")]
            public string Twitter { get; set; }

            [JsonProperty("qw")]
            public string Qiwi { get; set; }

            /// <summary>
            /// sn fills OLX. The property name does not follow from the key, so when tracing where
            /// a value came from, go by the attribute string.
            /// </summary>
            [JsonProperty("sn")]
            public string OLX { get; set; }

            [JsonProperty("ig")]
            public string Instagram { get; set; }

            [JsonProperty("ma")]
            public string Mail_ru { get; set; }

            /// <summary>
            /// mm maps to Microsoft and mt to Steam. A single mistyped letter in one of these
            /// strings would leave the property null for every response, and nothing would report
            /// it, because missing members are not treated as errors by default.
            /// </summary>
            [JsonProperty("mm")]
            public string Microsoft { get; set; }

            [JsonProperty("mt")]
            public string Steam { get; set; }

            [JsonProperty("oi")]
            public string Tinder { get; set; }

            [JsonProperty("fd")]
            public string Mamba { get; set; }

            [JsonProperty("zf")]
            public string OnTaxi { get; set; }

            [JsonProperty("iq")]
            public string icq { get; set; }

            [JsonProperty("nf")]
            public string Netflix { get; set; }

            [JsonProperty("hu")]
            public string Ukrnet { get; set; }

            [JsonProperty("rz")]
            public string Easypay { get; set; }

            [JsonProperty("tc")]
            public string Rambler { get; set; }

            [JsonProperty("tl")]
            public string Truecaller { get; set; }

            [JsonProperty("cm")]
            public string Prom { get; set; }

            [JsonProperty("hw")]
            public string AliPay { get; set; }

            [JsonProperty("ew")]
            public string Nike { get; set; }

            [JsonProperty("dh")]
            public string eBay { get; set; }

            [JsonProperty("ts")]
            public string PayPal { get; set; }

            [JsonProperty("wb")]
            public string WeChat { get; set; }

            [JsonProperty("gt")]
            public string Gett { get; set; }

            /// <summary>
            /// Identifiers such as Юла are legal C# names. Binding still uses the ASCII key ym, so
            /// the Cyrillic spelling has no part in how the JSON is read.
            /// </summary>
            [JsonProperty("ym")]
            public string Юла { get; set; }

            [JsonProperty("uk")]
            public string Airbnb { get; set; }

            [JsonProperty("mb")]
            public string Yahoo { get; set; }

            [JsonProperty("we")]
            public string ДругВокруг { get; set; }

            [JsonProperty("bd")]
            public string Пятерочка { get; set; }

            [JsonProperty("dt")]
            public string Delivery_Club { get; set; }

            /// <summary>
            /// Each key string must appear on only one property of Item. Newtonsoft.Json rejects a
            /// type in which two members share a JSON name, so adding a code that is already
            /// present would make every deserialization into Item throw.
            /// </summary>
            [JsonProperty("zz")]
            public string Dent { get; set; }

            [JsonProperty("kt")]
            public string KakaoTalk { get; set; }

            [JsonProperty("pm")]
            public string AOL { get; set; }

            [JsonProperty("qq")]
            public string Tencent_QQ { get; set; }

            [JsonProperty("mg")]
            public string Магнит { get; set; }

            [JsonProperty("yl")]
            public string Yalla { get; set; }

            /// <summary>
            /// JSON keys with no matching attribute are ignored by default. A price table that
            /// carries extra codes therefore still loads, and only those extra prices are dropped.
            /// </summary>
            [JsonProperty("po")]
            public string premium_one { get; set; }

            [JsonProperty("nv")]
            public string Naver { get; set; }

            [JsonProperty("im")]
            public string Imo { get; set; }

            [JsonProperty("ds")]
            public string Discord { get; set; }

            [JsonProperty("vv")]
            public string Seosprint { get; set; }

            [JsonProperty("lf")]
            public string Douyin { get; set; }

            [JsonProperty("gp")]
            public string Ticketmaster { get; set; }

            [JsonProperty("dp")]
            public string ProtonMail { get; set; }

            [JsonProperty("yf")]
            public string Citymobil { get; set; }

            [JsonProperty("op")]
            public string MIRATORG { get; set; }

            [JsonProperty("fx")]
            public string PGbonus { get; set; }

            [JsonProperty("qr")]
            public string MEGA { get; set; }

            [JsonProperty("yk")]
            public string СпортМастер { get; set; }

            [JsonProperty("ls")]
            public string Careem { get; set; }

            [JsonProperty("bl")]
            public string BIGO_LIVE { get; set; }

            [JsonProperty("mu")]
            public string MyMusicTaste { get; set; }

            [JsonProperty("fu")]
            public string Snapchat { get; set; }

            [JsonProperty("sg")]
            public string OZON { get; set; }

            [JsonProperty("uu")]
            public string Wildberries { get; set; }

            [JsonProperty("ua")]
            public string BlaBlaCar { get; set; }

            [JsonProperty("ab")]
            public string Alibaba { get; set; }

            [JsonProperty("iv")]
            public string Inboxlv { get; set; }

            [JsonProperty("fy")]
            public string Mylove { get; set; }

            /// <summary>
            /// Lower-case property names such as mosru, icq and facebook stay as they stand. Only
            /// the attribute string decides which key is read, so the casing of the C# name has no
            /// effect.
            /// </summary>
            [JsonProperty("ce")]
            public string mosru { get; set; }

            [JsonProperty("hm")]
            public string Globus { get; set; }

            [JsonProperty("pl")]
            public string Перекресток { get; set; }

            [JsonProperty("ip")]
            public string Burger_King { get; set; }

            [JsonProperty("ka")]
            public string Shopee { get; set; }

            [JsonProperty("de")]
            public string Karusel { get; set; }

            [JsonProperty("jc")]
            public string IVI { get; set; }

            [JsonProperty("rl")]
            public string inDriver { get; set; }

            [JsonProperty("df")]
            public string Happn { get; set; }

            [JsonProperty("ui")]
            public string RuTube { get; set; }

            [JsonProperty("up")]
            public string Magnolia { get; set; }

            [JsonProperty("za")]
            public string JDcom { get; set; }

            [JsonProperty("da")]
            public string MTS_CashBack { get; set; }

            [JsonProperty("sq")]
            public string KuCoinPlay { get; set; }

            [JsonProperty("li")]
            public string Baidu { get; set; }

            [JsonProperty("rd")]
            public string Lenta { get; set; }

            [JsonProperty("qb")]
            public string Payberry { get; set; }

            [JsonProperty("hz")]
            public string Drom { get; set; }

            [JsonProperty("ae")]
            public string myGLO { get; set; }

            [JsonProperty("gb")]
            public string YouStar { get; set; }

            [JsonProperty("cy")]
            public string РСА { get; set; }

            [JsonProperty("qm")]
            public string RosaKhutor { get; set; }

            [JsonProperty("yb")]
            public string Квартплата { get; set; }

            [JsonProperty("yw")]
            public string Grindr { get; set; }

            [JsonProperty("sv")]
            public string Dostavista { get; set; }

            [JsonProperty("bz")]
            public string Blizzard { get; set; }

            [JsonProperty("vw")]
            public string CoinField { get; set; }

            [JsonProperty("ss")]
            public string Hezzl { get; set; }

            [JsonProperty("kp")]
            public string HQ_Trivia { get; set; }

            /// <summary>
            /// Line_msg, Ok_ru and Mail_ru use underscores only in their property names. Nothing
            /// about the underscore reaches the JSON, whose keys here are me, ok and ma.
            /// </summary>
            [JsonProperty("me")]
            public string Line_msg { get; set; }

            [JsonProperty("ji")]
            public string Monobank { get; set; }

            [JsonProperty("wg")]
            public string Skout { get; set; }

            [JsonProperty("zh")]
            public string Zoho { get; set; }

            [JsonProperty("lw")]
            public string MrGreen { get; set; }

            [JsonProperty("ey")]
            public string miloan { get; set; }

            [JsonProperty("zy")]
            public string Nttgame { get; set; }

            [JsonProperty("ri")]
            public string BillMill { get; set; }

            [JsonProperty("gl")]
            public string GlobalTel { get; set; }

            [JsonProperty("kl")]
            public string kolesa_kz { get; set; }

            [JsonProperty("xk")]
            public string DiDi { get; set; }

            [JsonProperty("py")]
            public string Monese { get; set; }

            [JsonProperty("bf")]
            public string Keybase { get; set; }

            [JsonProperty("mc")]
            public string Michat { get; set; }

            [JsonProperty("fe")]
            public string CliQQ { get; set; }

            [JsonProperty("nz")]
            public string Foodpanda { get; set; }

            [JsonProperty("zr")]
            public string Papara { get; set; }

            [JsonProperty("ph")]
            public string SnappFood { get; set; }

            [JsonProperty("vf")]
            public string Q12_Trivia { get; set; }

            [JsonProperty("pf")]
            public string pof_com { get; set; }

            [JsonProperty("rr")]
            public string Wolt { get; set; }

            [JsonProperty("ly")]
            public string Olacabs { get; set; }

            [JsonProperty("rt")]
            public string hily { get; set; }

            /// <summary>
            /// A number given for a key still arrives here as text, because Newtonsoft.Json
            /// converts primitive tokens when the target property is a string. An object or an
            /// array under a key cannot be read into a string, and deserialization throws instead.
            /// </summary>
            [JsonProperty("qe")]
            public string GG { get; set; }

            /// <summary>
            /// co is the last key. Item declares no constructor and every property has a public
            /// setter, so Newtonsoft.Json creates it with the default constructor and assigns
            /// properties one at a time. An empty JSON object {} yields an Item whose properties
            /// are all null.
            /// </summary>
            [JsonProperty("co")]
            public string Rediffmail { get; set; }
        }
    }
}

/*
 * Turns the position the user picked in the page's comboServiceGet list into a two-letter service
 * code. GETSERVICE reads the control's SelectedIndex and checks it against every position from 0
 * to 247 in turn. It returns the code paired with the position that matches. The list's item order
 * and this table must agree: the entry shown Nth in the list has to be tested as index N here. Any
 * position outside 0 to 247, including a negative one, gives an empty string instead of an error.
 */
using Xamarin.Forms;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {

        /// <summary>
        /// Returns the code for the current selection and changes nothing on the page. The result
        /// is never null. GetService starts as the empty string, and each branch only replaces it
        /// with a non-empty literal. So the result is always one of the 248 codes below or "". A
        /// caller can tell an unmatched selection from a real one by checking for the empty string.
        /// </summary>
        public string GETSERVICE()
        {
            // This empty string is the fallback. If none of the comparisons below matches, it
            // reaches the return unchanged. That happens for a negative SelectedIndex and for any
            // index of 248 or more.
            string GetService = "";
            // Each test is a separate if, not an else-if, so all 248 comparisons run on every
            // call, even after a match. Every branch compares against a different constant, so at
            // most one of them can assign. SelectedIndex is read again in each test. Example: with
            // SelectedIndex 0, the first list entry, this branch sets "ot" and every later test
            // fails.
            if (comboServiceGet.SelectedIndex == 0)
            {
                GetService = "ot";
            }
            // Index 1 is the second entry and gives "tx". The method never reads an entry's text,
            // only its position. Changing the wording of an entry leaves the code it yields alone,
            // but moving an entry to another position changes the code it yields.
            if (comboServiceGet.SelectedIndex == 1)
            {
                GetService = "tx";
            }
            if (comboServiceGet.SelectedIndex == 2)
            {
                GetService = "ub";
            }
            // Worked trace: picking the fourth entry makes SelectedIndex 3. The tests for 0, 1 and
            // 2 fail, this one matches, and GetService becomes "tg". The tests for 4 through 247
            // then all fail, so "tg" is what the method returns.
            if (comboServiceGet.SelectedIndex == 3)
            {
                GetService = "tg";
            }
            if (comboServiceGet.SelectedIndex == 4)
            {
                GetService = "go";
            }
            if (comboServiceGet.SelectedIndex == 5)
            {
                GetService = "ya";
            }
            // The codes are not in alphabetical order: "wa" sits between "ya" and "vi". Lookup
            // depends only on position. Sorting these branches by code without reordering the
            // displayed entries the same way would hand each selection another entry's code.
            if (comboServiceGet.SelectedIndex == 6)
            {
                GetService = "wa";
            }
            if (comboServiceGet.SelectedIndex == 7)
            {
                GetService = "vi";
            }
            if (comboServiceGet.SelectedIndex == 8)
            {
                GetService = "vk";
            }
            if (comboServiceGet.SelectedIndex == 9)
            {
                GetService = "ok";
            }
            if (comboServiceGet.SelectedIndex == 10)
            {
                GetService = "fb";
            }
            // Indices count from zero, so the twelfth entry is index 11 and returns "tw". An
            // off-by-one slip when adding a branch would shift every code after that point by one
            // entry.
            if (comboServiceGet.SelectedIndex == 11)
            {
                GetService = "tw";
            }
            if (comboServiceGet.SelectedIndex == 12)
            {
                GetService = "qw";
            }
            if (comboServiceGet.SelectedIndex == 13)
            {
                GetService = "sn";
            }
            if (comboServiceGet.SelectedIndex == 14)
            {
                GetService = "ig";
            }
            if (comboServiceGet.SelectedIndex == 15)
            {
                GetService = "ma";
            }
            if (comboServiceGet.SelectedIndex == 16)
            {
                GetService = "mm";
            }
            if (comboServiceGet.SelectedIndex == 17)
            {
                GetService = "mt";
            }
            if (comboServiceGet.SelectedIndex == 18)
            {
                GetService = "oi";
            }
            if (comboServiceGet.SelectedIndex == 19)
            {
                GetService = "fd";
            }
            // Suppose a new entry were inserted into the list at position 20. The entry tested
            // here would move to index 21, and every branch from here through 247 would need its
            // constant raised by one so that each code stays with its entry.
            if (comboServiceGet.SelectedIndex == 20)
            {
                GetService = "zf";
            }
            if (comboServiceGet.SelectedIndex == 21)
            {
                GetService = "iq";
            }
            if (comboServiceGet.SelectedIndex == 22)
            {
                GetService = "nf";
            }
            if (comboServiceGet.SelectedIndex == 23)
            {
                GetService = "hu";
            }
            if (comboServiceGet.SelectedIndex == 24)
            {
                GetService = "rz";
            }
            if (comboServiceGet.SelectedIndex == 25)
            {
                GetService = "tc";
            }
            if (comboServiceGet.SelectedIndex == 26)
            {
                GetService = "tl";
            }
            if (comboServiceGet.SelectedIndex == 27)
            {
                GetService = "cm";
            }
            if (comboServiceGet.SelectedIndex == 28)
            {
                GetService = "hw";
            }
            if (comboServiceGet.SelectedIndex == 29)
            {
                GetService = "ew";
            }
            // Example: the thirty-first entry has SelectedIndex 30 and returns "dh". Only the
            // constant and the literal differ from branch to branch, so a maintainer checking a
            // mapping should count positions from zero rather than read the code for meaning.
            if (comboServiceGet.SelectedIndex == 30)
            {
                GetService = "dh";
            }
            if (comboServiceGet.SelectedIndex == 31)
            {
                GetService = "ts";
            }
            if (comboServiceGet.SelectedIndex == 32)
            {
                GetService = "wb";
            }
            if (comboServiceGet.SelectedIndex == 33)
            {
                GetService = "gt";
            }
            if (comboServiceGet.SelectedIndex == 34)
            {
                GetService = "ym";
            }
            if (comboServiceGet.SelectedIndex == 35)
            {
                GetService = "uk";
            }
            if (comboServiceGet.SelectedIndex == 36)
            {
                GetService = "mb";
            }
            if (comboServiceGet.SelectedIndex == 37)
            {
                GetService = "we";
            }
            if (comboServiceGet.SelectedIndex == 38)
            {
                GetService = "bd";
            }
            if (comboServiceGet.SelectedIndex == 39)
            {
                GetService = "dt";
            }
            // Every value in this table is exactly two lowercase letters. The method does not
            // validate or transform the code. It returns the literal paired with the index as
            // written, so a typo in a literal passes straight to the caller.
            if (comboServiceGet.SelectedIndex == 40)
            {
                GetService = "zz";
            }
            if (comboServiceGet.SelectedIndex == 41)
            {
                GetService = "kt";
            }
            if (comboServiceGet.SelectedIndex == 42)
            {
                GetService = "pm";
            }
            if (comboServiceGet.SelectedIndex == 43)
            {
                GetService = "qq";
            }
            if (comboServiceGet.SelectedIndex == 44)
            {
                GetService = "mg";
            }
            if (comboServiceGet.SelectedIndex == 45)
            {
                GetService = "yl";
            }
            if (comboServiceGet.SelectedIndex == 46)
            {
                GetService = "po";
            }
            if (comboServiceGet.SelectedIndex == 47)
            {
                GetService = "nv";
            }
            if (comboServiceGet.SelectedIndex == 48)
            {
                GetService = "im";
            }
            if (comboServiceGet.SelectedIndex == 49)
            {
                GetService = "ds";
            }
            // Example: with SelectedIndex 50, the fifty-first entry, the tests for 0 through 49
            // fail, this one assigns "vv", and the remaining tests up to 247 fail. So "vv" is
            // returned.
            if (comboServiceGet.SelectedIndex == 50)
            {
                GetService = "vv";
            }
            if (comboServiceGet.SelectedIndex == 51)
            {
                GetService = "lf";
            }
            if (comboServiceGet.SelectedIndex == 52)
            {
                GetService = "gp";
            }
            if (comboServiceGet.SelectedIndex == 53)
            {
                GetService = "dp";
            }
            if (comboServiceGet.SelectedIndex == 54)
            {
                GetService = "yf";
            }
            if (comboServiceGet.SelectedIndex == 55)
            {
                GetService = "op";
            }
            if (comboServiceGet.SelectedIndex == 56)
            {
                GetService = "fx";
            }
            if (comboServiceGet.SelectedIndex == 57)
            {
                GetService = "qr";
            }
            if (comboServiceGet.SelectedIndex == 58)
            {
                GetService = "yk";
            }
            if (comboServiceGet.SelectedIndex == 59)
            {
                GetService = "ls";
            }
            // To remove an entry from the list, delete its branch and lower the constant of every
            // later branch by one. If the numbers are left as they are, each later selection
            // returns the code of the entry that came after it.
            if (comboServiceGet.SelectedIndex == 60)
            {
                GetService = "bl";
            }
            if (comboServiceGet.SelectedIndex == 61)
            {
                GetService = "mu";
            }
            if (comboServiceGet.SelectedIndex == 62)
            {
                GetService = "fu";
            }
            if (comboServiceGet.SelectedIndex == 63)
            {
                GetService = "sg";
            }
            if (comboServiceGet.SelectedIndex == 64)
            {
                GetService = "uu";
            }
            if (comboServiceGet.SelectedIndex == 65)
            {
                GetService = "ua";
            }
            if (comboServiceGet.SelectedIndex == 66)
            {
                GetService = "ab";
            }
            if (comboServiceGet.SelectedIndex == 67)
            {
                GetService = "iv";
            }
            if (comboServiceGet.SelectedIndex == 68)
            {
                GetService = "fy";
            }
            if (comboServiceGet.SelectedIndex == 69)
            {
                GetService = "ce";
            }
            if (comboServiceGet.SelectedIndex == 70)
            {
                GetService = "hm";
            }
            if (comboServiceGet.SelectedIndex == 71)
            {
                GetService = "pl";
            }
            if (comboServiceGet.SelectedIndex == 72)
            {
                GetService = "ip";
            }
            if (comboServiceGet.SelectedIndex == 73)
            {
                GetService = "ka";
            }
            // Example: the seventy-fifth entry has index 74 and yields "de". The branch for index
            // 73 just above yields "ka", so neighbouring entries get unrelated codes.
            if (comboServiceGet.SelectedIndex == 74)
            {
                GetService = "de";
            }
            if (comboServiceGet.SelectedIndex == 75)
            {
                GetService = "jc";
            }
            if (comboServiceGet.SelectedIndex == 76)
            {
                GetService = "rl";
            }
            if (comboServiceGet.SelectedIndex == 77)
            {
                GetService = "df";
            }
            if (comboServiceGet.SelectedIndex == 78)
            {
                GetService = "ui";
            }
            if (comboServiceGet.SelectedIndex == 79)
            {
                GetService = "up";
            }
            // No array or dictionary is used. Every call costs the same 248 integer comparisons,
            // whatever the selection. That cost grows by one comparison for each entry added.
            if (comboServiceGet.SelectedIndex == 80)
            {
                GetService = "za";
            }
            if (comboServiceGet.SelectedIndex == 81)
            {
                GetService = "da";
            }
            if (comboServiceGet.SelectedIndex == 82)
            {
                GetService = "sq";
            }
            if (comboServiceGet.SelectedIndex == 83)
            {
                GetService = "li";
            }
            if (comboServiceGet.SelectedIndex == 84)
            {
                GetService = "rd";
            }
            if (comboServiceGet.SelectedIndex == 85)
            {
                GetService = "qb";
            }
            if (comboServiceGet.SelectedIndex == 86)
            {
                GetService = "hz";
            }
            if (comboServiceGet.SelectedIndex == 87)
            {
                GetService = "ae";
            }
            if (comboServiceGet.SelectedIndex == 88)
            {
                GetService = "gb";
            }
            if (comboServiceGet.SelectedIndex == 89)
            {
                GetService = "cy";
            }
            if (comboServiceGet.SelectedIndex == 90)
            {
                GetService = "qm";
            }
            if (comboServiceGet.SelectedIndex == 91)
            {
                GetService = "yb";
            }
            if (comboServiceGet.SelectedIndex == 92)
            {
                GetService = "yw";
            }
            if (comboServiceGet.SelectedIndex == 93)
            {
                GetService = "sv";
            }
            if (comboServiceGet.SelectedIndex == 94)
            {
                GetService = "bz";
            }
            if (comboServiceGet.SelectedIndex == 95)
            {
                GetService = "vw";
            }
            if (comboServiceGet.SelectedIndex == 96)
            {
                GetService = "ss";
            }
            if (comboServiceGet.SelectedIndex == 97)
            {
                GetService = "kp";
            }
            if (comboServiceGet.SelectedIndex == 98)
            {
                GetService = "me";
            }
            if (comboServiceGet.SelectedIndex == 99)
            {
                GetService = "ji";
            }
            // Example: the 101st entry, SelectedIndex 100, returns "wg". Once an index passes 99,
            // three-digit constants follow, and the zero-based rule still holds: index 100 is the
            // entry shown in position 101.
            if (comboServiceGet.SelectedIndex == 100)
            {
                GetService = "wg";
            }
            if (comboServiceGet.SelectedIndex == 101)
            {
                GetService = "zh";
            }
            if (comboServiceGet.SelectedIndex == 102)
            {
                GetService = "lw";
            }
            if (comboServiceGet.SelectedIndex == 103)
            {
                GetService = "ey";
            }
            if (comboServiceGet.SelectedIndex == 104)
            {
                GetService = "zy";
            }
            if (comboServiceGet.SelectedIndex == 105)
            {
                GetService = "ri";
            }
            if (comboServiceGet.SelectedIndex == 106)
            {
                GetService = "gl";
            }
            if (comboServiceGet.SelectedIndex == 107)
            {
                GetService = "kl";
            }
            if (comboServiceGet.SelectedIndex == 108)
            {
                GetService = "xk";
            }
            if (comboServiceGet.SelectedIndex == 109)
            {
                GetService = "py";
            }
            if (comboServiceGet.SelectedIndex == 110)
            {
                GetService = "bf";
            }
            if (comboServiceGet.SelectedIndex == 111)
            {
                GetService = "mc";
            }
            if (comboServiceGet.SelectedIndex == 112)
            {
                GetService = "fe";
            }
            if (comboServiceGet.SelectedIndex == 113)
            {
                GetService = "nz";
            }
            if (comboServiceGet.SelectedIndex == 114)
            {
                GetService = "zr";
            }
            if (comboServiceGet.SelectedIndex == 115)
            {
                GetService = "ph";
            }
            if (comboServiceGet.SelectedIndex == 116)
            {
                GetService = "vf";
            }
            if (comboServiceGet.SelectedIndex == 117)
            {
                GetService = "pf";
            }
            if (comboServiceGet.SelectedIndex == 118)
            {
                GetService = "rr";
            }
            if (comboServiceGet.SelectedIndex == 119)
            {
                GetService = "ly";
            }
            if (comboServiceGet.SelectedIndex == 120)
            {
                GetService = "rt";
            }
            // Example: SelectedIndex 121 returns "qe". If the list held only 121 entries, indices
            // 121 and up could never be selected, and their branches would simply never match.
            if (comboServiceGet.SelectedIndex == 121)
            {
                GetService = "qe";
            }
            if (comboServiceGet.SelectedIndex == 122)
            {
                GetService = "co";
            }
            if (comboServiceGet.SelectedIndex == 123)
            {
                GetService = "cw";
            }
            if (comboServiceGet.SelectedIndex == 124)
            {
                GetService = "qi";
            }
            if (comboServiceGet.SelectedIndex == 125)
            {
                GetService = "gd";
            }
            if (comboServiceGet.SelectedIndex == 126)
            {
                GetService = "cc";
            }
            if (comboServiceGet.SelectedIndex == 127)
            {
                GetService = "lr";
            }
            if (comboServiceGet.SelectedIndex == 128)
            {
                GetService = "uz";
            }
            if (comboServiceGet.SelectedIndex == 129)
            {
                GetService = "ug";
            }
            if (comboServiceGet.SelectedIndex == 130)
            {
                GetService = "ob";
            }
            if (comboServiceGet.SelectedIndex == 131)
            {
                GetService = "kb";
            }
            if (comboServiceGet.SelectedIndex == 132)
            {
                GetService = "sf";
            }
            if (comboServiceGet.SelectedIndex == 133)
            {
                GetService = "av";
            }
            if (comboServiceGet.SelectedIndex == 134)
            {
                GetService = "ry";
            }
            if (comboServiceGet.SelectedIndex == 135)
            {
                GetService = "jr";
            }
            if (comboServiceGet.SelectedIndex == 136)
            {
                GetService = "nb";
            }
            if (comboServiceGet.SelectedIndex == 137)
            {
                GetService = "gv";
            }
            // Index 138, the 139th entry, gives "dw". Appending entries to the list leaves every
            // existing branch valid, because earlier positions do not move. Only inserting or
            // deleting in the middle forces renumbering.
            if (comboServiceGet.SelectedIndex == 138)
            {
                GetService = "dw";
            }
            if (comboServiceGet.SelectedIndex == 139)
            {
                GetService = "gj";
            }
            if (comboServiceGet.SelectedIndex == 140)
            {
                GetService = "hc";
            }
            if (comboServiceGet.SelectedIndex == 141)
            {
                GetService = "uf";
            }
            if (comboServiceGet.SelectedIndex == 142)
            {
                GetService = "jj";
            }
            if (comboServiceGet.SelectedIndex == 143)
            {
                GetService = "wk";
            }
            if (comboServiceGet.SelectedIndex == 144)
            {
                GetService = "wj";
            }
            if (comboServiceGet.SelectedIndex == 145)
            {
                GetService = "vc";
            }
            if (comboServiceGet.SelectedIndex == 146)
            {
                GetService = "dn";
            }
            if (comboServiceGet.SelectedIndex == 147)
            {
                GetService = "lk";
            }
            if (comboServiceGet.SelectedIndex == 148)
            {
                GetService = "el";
            }
            // Example: the 150th entry has SelectedIndex 149 and returns "dx". All comparisons use
            // int equality, so there is no rounding or range check; only an exact match assigns.
            if (comboServiceGet.SelectedIndex == 149)
            {
                GetService = "dx";
            }
            if (comboServiceGet.SelectedIndex == 150)
            {
                GetService = "il";
            }
            if (comboServiceGet.SelectedIndex == 151)
            {
                GetService = "vo";
            }
            if (comboServiceGet.SelectedIndex == 152)
            {
                GetService = "cd";
            }
            if (comboServiceGet.SelectedIndex == 153)
            {
                GetService = "qn";
            }
            if (comboServiceGet.SelectedIndex == 154)
            {
                GetService = "ev";
            }
            if (comboServiceGet.SelectedIndex == 155)
            {
                GetService = "st";
            }
            if (comboServiceGet.SelectedIndex == 156)
            {
                GetService = "bj";
            }
            if (comboServiceGet.SelectedIndex == 157)
            {
                GetService = "vn";
            }
            if (comboServiceGet.SelectedIndex == 158)
            {
                GetService = "jb";
            }
            if (comboServiceGet.SelectedIndex == 159)
            {
                GetService = "zv";
            }
            if (comboServiceGet.SelectedIndex == 160)
            {
                GetService = "ib";
            }
            if (comboServiceGet.SelectedIndex == 161)
            {
                GetService = "iu";
            }
            if (comboServiceGet.SelectedIndex == 162)
            {
                GetService = "qh";
            }
            if (comboServiceGet.SelectedIndex == 163)
            {
                GetService = "ve";
            }
            if (comboServiceGet.SelectedIndex == 164)
            {
                GetService = "yo";
            }
            if (comboServiceGet.SelectedIndex == 165)
            {
                GetService = "qc";
            }
            if (comboServiceGet.SelectedIndex == 166)
            {
                GetService = "wn";
            }
            if (comboServiceGet.SelectedIndex == 167)
            {
                GetService = "pt";
            }
            if (comboServiceGet.SelectedIndex == 168)
            {
                GetService = "fj";
            }
            if (comboServiceGet.SelectedIndex == 169)
            {
                GetService = "si";
            }
            if (comboServiceGet.SelectedIndex == 170)
            {
                GetService = "lp";
            }
            if (comboServiceGet.SelectedIndex == 171)
            {
                GetService = "jm";
            }
            if (comboServiceGet.SelectedIndex == 172)
            {
                GetService = "nk";
            }
            // Index 173 gives "ti". Like every branch, it assigns and does not return early, so
            // control still runs through the tests for 174 to 247 before reaching the return.
            if (comboServiceGet.SelectedIndex == 173)
            {
                GetService = "ti";
            }
            if (comboServiceGet.SelectedIndex == 174)
            {
                GetService = "uo";
            }
            if (comboServiceGet.SelectedIndex == 175)
            {
                GetService = "rm";
            }
            if (comboServiceGet.SelectedIndex == 176)
            {
                GetService = "un";
            }
            if (comboServiceGet.SelectedIndex == 177)
            {
                GetService = "qu";
            }
            if (comboServiceGet.SelectedIndex == 178)
            {
                GetService = "ud";
            }
            if (comboServiceGet.SelectedIndex == 179)
            {
                GetService = "bt";
            }
            if (comboServiceGet.SelectedIndex == 180)
            {
                GetService = "cf";
            }
            if (comboServiceGet.SelectedIndex == 181)
            {
                GetService = "ul";
            }
            if (comboServiceGet.SelectedIndex == 182)
            {
                GetService = "fs";
            }
            if (comboServiceGet.SelectedIndex == 183)
            {
                GetService = "pa";
            }
            if (comboServiceGet.SelectedIndex == 184)
            {
                GetService = "rp";
            }
            if (comboServiceGet.SelectedIndex == 185)
            {
                GetService = "ei";
            }
            if (comboServiceGet.SelectedIndex == 186)
            {
                GetService = "au";
            }
            if (comboServiceGet.SelectedIndex == 187)
            {
                GetService = "tq";
            }
            if (comboServiceGet.SelectedIndex == 188)
            {
                GetService = "zm";
            }
            if (comboServiceGet.SelectedIndex == 189)
            {
                GetService = "my";
            }
            if (comboServiceGet.SelectedIndex == 190)
            {
                GetService = "ki";
            }
            if (comboServiceGet.SelectedIndex == 191)
            {
                GetService = "rx";
            }
            if (comboServiceGet.SelectedIndex == 192)
            {
                GetService = "tk";
            }
            if (comboServiceGet.SelectedIndex == 193)
            {
                GetService = "iz";
            }
            if (comboServiceGet.SelectedIndex == 194)
            {
                GetService = "xr";
            }
            if (comboServiceGet.SelectedIndex == 195)
            {
                GetService = "th";
            }
            if (comboServiceGet.SelectedIndex == 196)
            {
                GetService = "pp";
            }
            if (comboServiceGet.SelectedIndex == 197)
            {
                GetService = "ed";
            }
            if (comboServiceGet.SelectedIndex == 198)
            {
                GetService = "ll";
            }
            // Example: the two-hundredth entry has SelectedIndex 199 and yields "eu". Counting
            // from the last branch instead gives the same answer: 247 minus 199 is 48, so this
            // branch sits 48 places before the final one.
            if (comboServiceGet.SelectedIndex == 199)
            {
                GetService = "eu";
            }
            if (comboServiceGet.SelectedIndex == 200)
            {
                GetService = "mj";
            }
            if (comboServiceGet.SelectedIndex == 201)
            {
                GetService = "jg";
            }
            if (comboServiceGet.SelectedIndex == 202)
            {
                GetService = "kw";
            }
            if (comboServiceGet.SelectedIndex == 203)
            {
                GetService = "wc";
            }
            if (comboServiceGet.SelectedIndex == 204)
            {
                GetService = "qa";
            }
            if (comboServiceGet.SelectedIndex == 205)
            {
                GetService = "hr";
            }
            if (comboServiceGet.SelectedIndex == 206)
            {
                GetService = "le";
            }
            if (comboServiceGet.SelectedIndex == 207)
            {
                GetService = "sd";
            }
            if (comboServiceGet.SelectedIndex == 208)
            {
                GetService = "ff";
            }
            if (comboServiceGet.SelectedIndex == 209)
            {
                GetService = "pq";
            }
            if (comboServiceGet.SelectedIndex == 210)
            {
                GetService = "tr";
            }
            if (comboServiceGet.SelectedIndex == 211)
            {
                GetService = "hy";
            }
            if (comboServiceGet.SelectedIndex == 212)
            {
                GetService = "nr";
            }
            if (comboServiceGet.SelectedIndex == 213)
            {
                GetService = "sw";
            }
            if (comboServiceGet.SelectedIndex == 214)
            {
                GetService = "dk";
            }
            if (comboServiceGet.SelectedIndex == 215)
            {
                GetService = "pu";
            }
            if (comboServiceGet.SelectedIndex == 216)
            {
                GetService = "pr";
            }
            if (comboServiceGet.SelectedIndex == 217)
            {
                GetService = "jl";
            }
            if (comboServiceGet.SelectedIndex == 218)
            {
                GetService = "rv";
            }
            if (comboServiceGet.SelectedIndex == 219)
            {
                GetService = "cq";
            }
            if (comboServiceGet.SelectedIndex == 220)
            {
                GetService = "ql";
            }
            if (comboServiceGet.SelectedIndex == 221)
            {
                GetService = "os";
            }
            // Index 222 returns "ge". If two branches ever tested the same constant, both would
            // match and the later one's literal would win, because assignments run in order and
            // the last write stays.
            if (comboServiceGet.SelectedIndex == 222)
            {
                GetService = "ge";
            }
            if (comboServiceGet.SelectedIndex == 223)
            {
                GetService = "zl";
            }
            if (comboServiceGet.SelectedIndex == 224)
            {
                GetService = "wf";
            }
            if (comboServiceGet.SelectedIndex == 225)
            {
                GetService = "db";
            }
            if (comboServiceGet.SelectedIndex == 226)
            {
                GetService = "tj";
            }
            if (comboServiceGet.SelectedIndex == 227)
            {
                GetService = "re";
            }
            if (comboServiceGet.SelectedIndex == 228)
            {
                GetService = "gx";
            }
            if (comboServiceGet.SelectedIndex == 229)
            {
                GetService = "yi";
            }
            if (comboServiceGet.SelectedIndex == 230)
            {
                GetService = "xl";
            }
            if (comboServiceGet.SelectedIndex == 231)
            {
                GetService = "ia";
            }
            if (comboServiceGet.SelectedIndex == 232)
            {
                GetService = "zk";
            }
            if (comboServiceGet.SelectedIndex == 233)
            {
                GetService = "xz";
            }
            if (comboServiceGet.SelectedIndex == 234)
            {
                GetService = "dz";
            }
            if (comboServiceGet.SelectedIndex == 235)
            {
                GetService = "cx";
            }
            if (comboServiceGet.SelectedIndex == 236)
            {
                GetService = "xv";
            }
            if (comboServiceGet.SelectedIndex == 237)
            {
                GetService = "kf";
            }
            if (comboServiceGet.SelectedIndex == 238)
            {
                GetService = "pg";
            }
            if (comboServiceGet.SelectedIndex == 239)
            {
                GetService = "am";
            }
            if (comboServiceGet.SelectedIndex == 240)
            {
                GetService = "la";
            }
            // Example: SelectedIndex 241 returns "ny". There are six tests after this one, for
            // indices 242 to 247.
            if (comboServiceGet.SelectedIndex == 241)
            {
                GetService = "ny";
            }
            if (comboServiceGet.SelectedIndex == 242)
            {
                GetService = "an";
            }
            if (comboServiceGet.SelectedIndex == 243)
            {
                GetService = "fm";
            }
            if (comboServiceGet.SelectedIndex == 244)
            {
                GetService = "kn";
            }
            if (comboServiceGet.SelectedIndex == 245)
            {
                GetService = "qd";
            }
            if (comboServiceGet.SelectedIndex == 246)
            {
                GetService = "hn";
            }
            // This is the last branch. Index 247 is the 248th entry and returns "tn". A selection
            // of 248 or more goes past here with GetService still empty. An entry appended to the
            // list needs a new branch for index 248, placed after this one and before the return.
            if (comboServiceGet.SelectedIndex == 247)
            {
                GetService = "tn";
            }
            // At most one branch has assigned by this point. The value returned is that branch's
            // code, or the starting empty string if none matched. Example: SelectedIndex -1 or 300
            // matches no constant from 0 to 247 and gives "".
            return GetService;
        }

    }
}

// Talks HTTP to the site that ./test starts, as a browser does.
namespace Ch10_AddOptionControls.Tests {
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// Both tests read the rendered HTML with regular expressions, so they depend on the exact
    /// attribute order the server writes.
    /// </summary>
    public class WebForm1Tests {
        private const string Url = "http://127.0.0.1:8080/Webform1.aspx";
        private static readonly HttpClient Client = new HttpClient();
        /// <summary>
        /// AssertChecked walks all six ids, so every check also proves that the controls not listed
        /// are unchecked.
        /// </summary>
        private static readonly string[] Ids = { "CheckBox1", "CheckBox2", "CheckBox3", "RadioButton1", "RadioButton2", "RadioButton3" };

        private static string Input(string html, string id) {
            // Returns the whole input tag that starts with this id, or an empty string when
            // nothing matches.
            return Regex.Match(html, "<input id=\"" + id + "\"[^>]*>").Value;
        }

        private static string Hidden(string html, string name) {
            // Captures the value attribute of a hidden field whose name and id both equal name, or
            // an empty string if there is none.
            return Regex.Match(html, "name=\"" + name + "\" id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        private static void AssertChecked(string html, params string[] ids) {
            foreach (string id in Ids) {
                string input = Input(html, id);
                Assert.NotEqual("", input);
                // A control counts as checked when its tag contains "checked" anywhere, and it
                // must be checked exactly when its id was passed in; with no ids, all six must be
                // unchecked.
                Assert.Equal(System.Array.IndexOf(ids, id) >= 0, input.Contains("checked"));
            }
        }

        [Fact]
        public async Task PageShowsThreeCheckBoxesAndThreeOptionButtonsNoneChecked() {
            string html = await Client.GetStringAsync(Url);
            Assert.Contains("<form method=\"post\"", html);
            for (int i = 1; i <= 3; i++) {
                Assert.Contains("type=\"checkbox\" name=\"CheckBox" + i + "\"", Input(html, "CheckBox" + i));
                // Each checkbox has its own name, while all three radio buttons share the name
                // Options, which makes them one group.
                Assert.Contains("type=\"radio\" name=\"Options\"", Input(html, "RadioButton" + i));
            }
            AssertChecked(html);
        }

        [Fact]
        public async Task ClickOnCheckBox2PostsBackWithTheStateTheUserLeft() {
            string html = await Client.GetStringAsync(Url);
            // The state fields are copied from the GET so the server will accept the post, and
            // __EVENTTARGET names CheckBox2 as the control that caused it. CheckBox1 is left out
            // because a browser sends only checked boxes.
            var form = new FormUrlEncodedContent(new Dictionary<string, string> {
                { "__EVENTTARGET", "CheckBox2" },
                { "__EVENTARGUMENT", "" },
                { "__VIEWSTATE", Hidden(html, "__VIEWSTATE") },
                { "__EVENTVALIDATION", Hidden(html, "__EVENTVALIDATION") },
                { "CheckBox2", "on" },
                { "CheckBox3", "on" },
                { "Options", "RadioButton2" },
            });
            HttpResponseMessage response = await Client.PostAsync(Url, form);
            Assert.True(response.IsSuccessStatusCode);
            // The reply must keep the posted state: CheckBox2, CheckBox3 and RadioButton2 checked,
            // and the other three not.
            AssertChecked(await response.Content.ReadAsStringAsync(), "CheckBox2", "CheckBox3", "RadioButton2");
        }
    }
}

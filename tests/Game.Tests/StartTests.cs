using UnityEngine;
using Xunit;

// The start chain through the Player's scene table: loading downloads the settings, Login signs in
// through the 91 stand-in, the login server and the main server, and MainMenu shows the tickets.
[Collection("Network")]
public class StartTests
{
    [Fact]
    public void LoadingLeadsThroughLoginToMainMenu()
    {
        using (new GameRun(Global.Login_Type.Pt91))
        {
            Assert.True(Loading.IsScence(Loading.Scences.MainMenu));
            // A new account on the stand-in server has 3 match tickets.
            Assert.Equal("3", GameRun.Label("MainMenu/m_ulMatchTicketNum"));
        }
    }
}

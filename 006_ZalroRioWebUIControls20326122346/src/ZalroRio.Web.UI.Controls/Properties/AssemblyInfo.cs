using System.Web.UI;

[assembly: WebResource("ZalroRio.Web.UI.Controls.Scripts.js", "text/javascript")]

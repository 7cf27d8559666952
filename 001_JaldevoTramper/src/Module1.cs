/*
 * Creates one connection, starts it, shares it across several view models, then shows a profile
 * dialog bound to a user view model over the same connection.
 */
using Jaldevo.Wcf;
using Tramper.Client.ViewModels;
using Tramper.TFileHub;

class Module1
{
    static void vmd()
    {
        var tmconn = new TMercuryWCFConn("");
		TMercuryWCFConn.Start();

		var dataView = new DataViewModel(tmconn);
		var reportView = new ReportViewModel(tmconn);
		var securityView = new SecurityViewModel(tmconn);
		var validateView = new ValidationViewModel(tmconn);
		var hubView = new FileHubViewModel(tmconn);

		FileHubUserViewModel _vmUser = new FileHubUserViewModel(tmconn, 0);
		ProfileView profileView = new ProfileView();
		profileView.DataContext = _vmUser;
		profileView.Title = "VIEW PROFILE";
		// ShowDialog is modal, so vmd returns only after the profile window closes.
		profileView.ShowDialog();
	}
}

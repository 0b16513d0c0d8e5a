// Stands in for LicenceManagement, the client of the licence server that registers the program.
// There is no licence server here, so every answer is a refusal: the program is never registered,
// gets no licence type (0, the undefined one) and no evaluation days. No key is made or accepted.
namespace LicenceManagement
{
    public class LicenceInterface
    {
        /// <summary>Asks the licence server whether this program is registered, and with which licence.</summary>
        public void CheckRegistration(ref bool isRegistered, ref short licenceType, ref short evaluationDays)
        {
            Refuse(ref isRegistered, ref licenceType);
            evaluationDays = 0;
        }

        /// <summary>The registration form: with no licence server to register against, registration is refused.</summary>
        public void OpenRegistrationForm(ref bool isRegistered, ref short licenceType, bool isEvaluationAllowed)
        {
            Refuse(ref isRegistered, ref licenceType);
        }

        private static void Refuse(ref bool isRegistered, ref short licenceType)
        {
            isRegistered = false;
            licenceType = 0;
        }
    }
}

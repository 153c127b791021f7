/*
 * Chooses whether a global number is only returned, or reserved and returned.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace MediaChannelWizard
{
    enum GlobalNumberMode
    {
        ReturnOnly = 0,
        ReserveAndReturn = 1
    };
}

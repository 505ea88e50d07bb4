/*
 * Defines a short-backed enum naming two programs, numbered 0 and 1.
 */
using System.Security.Cryptography;

namespace ZENMEFEN.WebSetup.Tools {
    public enum ProgramsEnum : short
    {
        WorkFlow = 0,
        Zaltavel = 1
    }
}

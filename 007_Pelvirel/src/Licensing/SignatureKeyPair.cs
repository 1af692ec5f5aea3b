namespace Pelvirel.Licensing
{
    /// <summary>
    /// The RSA keys licence keys and claims are signed and verified with, as handed in by the
    /// caller: the private key as PKCS#1 (RSAPrivateKey) and the public key as
    /// SubjectPublicKeyInfo. Either may be absent when only the other is needed.
    /// </summary>
    public sealed class SignatureKeyPair
    {
        private readonly byte[] privateKey;
        private readonly byte[] publicKey;

        public SignatureKeyPair(byte[] privateKey, byte[] publicKey)
        {
            this.privateKey = privateKey;
            this.publicKey = publicKey;
        }

        public byte[] GetPrivateKeyBytes()
        {
            return privateKey ?? throw new InvalidOperationException("No private key was given.");
        }

        public byte[] GetPublicKeyBytes()
        {
            return publicKey ?? throw new InvalidOperationException("No public key was given.");
        }
    }
}

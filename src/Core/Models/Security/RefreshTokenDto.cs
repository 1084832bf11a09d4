/*
 * Pairs a refresh token string with its expiration time.
 */
using System;

namespace HealthyPlusCore.Models.Security
{
    public class RefreshTokenDto
    {
        public string Token { get; set; } = null!;
        public DateTime Expiration { get; set; }
    }
}

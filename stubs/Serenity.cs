// Stand-in for Serenity.Services, which the settings form imports and does not use.
namespace Serenity.Services { }

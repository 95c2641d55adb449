namespace Dasta4 {
}

#pragma warning disable 169, 219, 414

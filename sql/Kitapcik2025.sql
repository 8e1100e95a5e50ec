-- Kitapcik2025 tabloları (SQL Server). stubs/ altındaki sunucu, veritabanı dosyası yeniyken bunu çalıştırır.
create table Birimler (Id int identity(1,1) primary key, KullaniciId int, Ad nvarchar(200));
create table Dersler (Id int identity(1,1) primary key, BirimId int, Ad nvarchar(200));
create table OgrenmeCiktilari (Id int identity(1,1) primary key, DersId int, SiraNo int, Ad nvarchar(500));
create table Konular (Id int identity(1,1) primary key, DersId int, Ad nvarchar(200));
create table Sorular (Id int identity(1,1) primary key, DersId int, Metin nvarchar(4000), SecenekA nvarchar(1000), SecenekB nvarchar(1000), SecenekC nvarchar(1000), SecenekD nvarchar(1000), SecenekE nvarchar(1000), DogruCevap nvarchar(1), Seviye nvarchar(50));
create table KonuSoruIliski (Id int identity(1,1) primary key, KonuId int, SoruId int);
create table OgrenmeCiktisiSoruIliski (Id int identity(1,1) primary key, OgrenmeCiktisiId int, SoruId int);
